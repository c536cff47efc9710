/*
 * Converts several game data objects to and from the protobuf wire format with protobuf-net's
 * reader and writer, one static Read or Write overload per type, chosen by the parameter type.
 * Each Write checks that the object is exactly the declared type, then emits only values that
 * differ from their default, each under a fixed field number. Each Read loops over field headers,
 * dispatches on the number and skips numbers it does not know. Read creates its target only when
 * needed and registers it with the reader, so a caller can pass an existing instance to merge
 * into, and collections already on that instance are extended rather than replaced. Nested objects
 * go through BclHelpers net-object calls with reference tracking, and each property uses the same
 * numeric key on the read side as on the write side.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006

public sealed partial class DriftwoodIslandSerializer : global::ProtoBuf.Meta.TypeModel {

    /// <summary>
    /// Fills a Camp from the reader, or builds one when obj is null, reading fields 1 to 6 in
    /// whatever order they arrive. A scalar field that appears twice is simply assigned twice, so
    /// the last occurrence wins.
    /// </summary>
    private static global::DriftwoodIsland.Data.Camp Read(global::DriftwoodIsland.Data.Camp obj, global::ProtoBuf.ProtoReader reader) {
        int field;
        // ReadFieldHeader returns 0 when the current message has no more fields, which ends the
        // loop; any positive value is the field number that picks the case.
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1:
                    // The instance is created on the first field and registered with NoteObject
                    // straight away, so a caller-supplied obj is updated in place and never
                    // swapped for a new one.
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.Camp(), reader);
                    obj.NumOfHorizontalTiles = reader.ReadInt32();
                    break;
                case 2:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.Camp(), reader);
                    obj.NumOfVerticalTiles = reader.ReadInt32();
                    break;
                case 3:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.Camp(), reader);
                    obj.TileWidth = reader.ReadSingle();
                    break;
                case 4:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.Camp(), reader);
                    obj.TileHeight = reader.ReadSingle();
                    break;
                case 5:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.Camp(), reader);
                    // The existing Slots dictionary, if any, is kept in __pair_Slots so entries
                    // can be appended to it, and __val_Slots remembers it so the check after the
                    // loop can tell whether a new dictionary had to be made.
                    global::System.Collections.Generic.Dictionary<string, global::DriftwoodIsland.Data.CampSlot> __pair_Slots = obj.Slots;
                    global::System.Collections.Generic.Dictionary<string, global::DriftwoodIsland.Data.CampSlot> __val_Slots = __pair_Slots;
                    if (__pair_Slots == null) {
                        __pair_Slots = new global::System.Collections.Generic.Dictionary< string, global::DriftwoodIsland.Data.CampSlot>();
                    }
                    // Each map entry is its own sub-message under the same field number, so the
                    // number is captured here and TryReadFieldHeader keeps consuming entries only
                    // while the next header carries that same number.
                    int field_Slots = reader.FieldNumber;
                    do {
                        // StartSubItem limits the reader to one entry's bytes and returns the
                        // token that EndSubItem needs to return to the outer message, so the two
                        // calls must stay paired around the key/value read.
                        global::ProtoBuf.SubItemToken _token_Slots = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::System.Collections.Generic.KeyValuePair<string, global::DriftwoodIsland.Data.CampSlot> __item_Slots = Read(default(global::System.Collections.Generic.KeyValuePair<string, global::DriftwoodIsland.Data.CampSlot>), reader);
                        // The entry is then added through ICollection<KeyValuePair>.Add, which
                        // behaves like Dictionary.Add: a key seen twice, in the stream or already
                        // present in an existing Slots, throws ArgumentException instead of
                        // overwriting.
                        global::ProtoBuf.ProtoReader.EndSubItem(_token_Slots, reader);
                        ((global::System.Collections.Generic.ICollection<global::System.Collections.Generic.KeyValuePair<string, global::DriftwoodIsland.Data.CampSlot>>)__pair_Slots).Add(__item_Slots);
                    } while (reader.TryReadFieldHeader(field_Slots));
                    // If obj.Slots was null, a new dictionary was built, ReferenceEquals is false
                    // and it is assigned; if obj.Slots already existed, entries went into it in
                    // place, __val_Slots becomes null and nothing is assigned. A later run of
                    // field 5 re-enters this case, finds the now-assigned dictionary and appends
                    // to it.
                    __val_Slots = ReferenceEquals(__val_Slots, __pair_Slots) ? null : __pair_Slots;
                    if (__val_Slots is object) {
                        obj.Slots = __val_Slots;
                    }
                    break;
                case 6:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.Camp(), reader);
                    // Tiers uses the same merge pattern as Slots, with each value being a list of
                    // CampSlot read inside its entry's sub-message; duplicate keys throw in the
                    // same way.
                    global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.List<global::DriftwoodIsland.Data.CampSlot>> __pair_Tiers = obj.Tiers;
                    global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.List<global::DriftwoodIsland.Data.CampSlot>> __val_Tiers = __pair_Tiers;
                    if (__pair_Tiers == null) {
                        __pair_Tiers = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.List< global::DriftwoodIsland.Data.CampSlot>>();
                    }
                    int field_Tiers = reader.FieldNumber;
                    do {
                        global::ProtoBuf.SubItemToken _token_Tiers = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::System.Collections.Generic.KeyValuePair<string, global::System.Collections.Generic.List<global::DriftwoodIsland.Data.CampSlot>> __item_Tiers = Read(default(global::System.Collections.Generic.KeyValuePair<string, global::System.Collections.Generic.List<global::DriftwoodIsland.Data.CampSlot>>), reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(_token_Tiers, reader);
                        ((global::System.Collections.Generic.ICollection<global::System.Collections.Generic.KeyValuePair<string, global::System.Collections.Generic.List<global::DriftwoodIsland.Data.CampSlot>>>)__pair_Tiers).Add(__item_Tiers);
                    } while (reader.TryReadFieldHeader(field_Tiers));
                    // Same swap test as for Slots: Tiers is only reassigned when this call had to
                    // create the dictionary.
                    __val_Tiers = ReferenceEquals(__val_Tiers, __pair_Tiers) ? null : __pair_Tiers;
                    if (__val_Tiers is object) {
                        obj.Tiers = __val_Tiers;
                    }
                    break;
                // Unknown field numbers are skipped according to their wire type rather than
                // rejected, but obj is still created first, so a message holding only unknown
                // fields still yields an instance.
                default:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.Camp(), reader);
                    reader.SkipField();
                    break;
            }
        }
        // An empty message never enters the loop, so the instance is created here; with this line
        // Read never returns null.
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.Camp(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a Map under the same field numbers 1 to 5 that Read(Map) consumes. Values equal to
    /// zero are left out and come back from Read as whatever a new Map already holds.
    /// </summary>
    private static void Write(global::DriftwoodIsland.Data.Map obj, global::ProtoBuf.ProtoWriter writer) {
        // Only the exact Map type is accepted; a derived instance goes to ThrowUnexpectedSubtype
        // before any field is written.
        if (obj.GetType() != typeof(global::DriftwoodIsland.Data.Map)) {
            ThrowUnexpectedSubtype(typeof(global::DriftwoodIsland.Data.Map), obj.GetType());
        }
        int field_NumOfHorizontalTiles = obj.NumOfHorizontalTiles;
        // Comparing with default(int) drops 0, so a Map with 0 horizontal tiles and 12 vertical
        // tiles writes only field 2.
        if (field_NumOfHorizontalTiles != default(int)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(field_NumOfHorizontalTiles, writer);
        }
        int field_NumOfVerticalTiles = obj.NumOfVerticalTiles;
        if (field_NumOfVerticalTiles != default(int)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(field_NumOfVerticalTiles, writer);
        }
        float field_TileWidth = obj.TileWidth;
        // Floats use the Fixed32 wire type, four bytes each. Because -0.0f compares equal to 0 it
        // is left out, while NaN is unequal to everything and is written.
        if (field_TileWidth != default(float)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(field_TileWidth, writer);
        }
        float field_TileHeight = obj.TileHeight;
        if (field_TileHeight != default(float)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(field_TileHeight, writer);
        }
        // A null Slots and an empty Slots both write nothing, so the two cannot be told apart
        // after a round trip.
        global::System.Collections.Generic.Dictionary<string, global::DriftwoodIsland.Data.MapSlot> field_Slots = obj.Slots;
        if (field_Slots != null) {
            foreach (global::System.Collections.Generic.KeyValuePair<string, global::DriftwoodIsland.Data.MapSlot> val in field_Slots) {
                // Every entry gets its own field-5 header, in the dictionary's enumeration order;
                // three entries produce three field-5 sub-items.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
                // The String wire type makes this a length-prefixed sub-item, and the token from
                // StartSubItem must reach EndSubItem after the pair is written so the entry is
                // closed.
                global::ProtoBuf.SubItemToken _token_Slots = global::ProtoBuf.ProtoWriter.StartSubItem(null, writer);
                Write(val, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(_token_Slots, writer);
            }
        }
    }

    /// <summary>
    /// Mirrors Read(Camp) for fields 1 to 5, without Tiers; the same lazy creation, last-value-wins
    /// for scalars and merge into an existing Slots apply.
    /// </summary>
    private static global::DriftwoodIsland.Data.Map Read(global::DriftwoodIsland.Data.Map obj, global::ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.Map(), reader);
                    obj.NumOfHorizontalTiles = reader.ReadInt32();
                    break;
                case 2:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.Map(), reader);
                    obj.NumOfVerticalTiles = reader.ReadInt32();
                    break;
                case 3:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.Map(), reader);
                    obj.TileWidth = reader.ReadSingle();
                    break;
                case 4:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.Map(), reader);
                    obj.TileHeight = reader.ReadSingle();
                    break;
                case 5:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.Map(), reader);
                    global::System.Collections.Generic.Dictionary<string, global::DriftwoodIsland.Data.MapSlot> __pair_Slots = obj.Slots;
                    global::System.Collections.Generic.Dictionary<string, global::DriftwoodIsland.Data.MapSlot> __val_Slots = __pair_Slots;
                    if (__pair_Slots == null) {
                        __pair_Slots = new global::System.Collections.Generic.Dictionary< string, global::DriftwoodIsland.Data.MapSlot>();
                    }
                    // Consecutive field-5 entries are read in one pass; the loop stops at the
                    // first header with another number.
                    int field_Slots = reader.FieldNumber;
                    do {
                        global::ProtoBuf.SubItemToken _token_Slots = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Each pair is read inside its own sub-item, and the Add below throws on a
                        // key already present, exactly as in Read(Camp).
                        global::System.Collections.Generic.KeyValuePair<string, global::DriftwoodIsland.Data.MapSlot> __item_Slots = Read(default(global::System.Collections.Generic.KeyValuePair<string, global::DriftwoodIsland.Data.MapSlot>), reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(_token_Slots, reader);
                        ((global::System.Collections.Generic.ICollection<global::System.Collections.Generic.KeyValuePair<string, global::DriftwoodIsland.Data.MapSlot>>)__pair_Slots).Add(__item_Slots);
                    } while (reader.TryReadFieldHeader(field_Slots));
                    // Slots is only reassigned when this call created the dictionary; an existing
                    // one was filled in place.
                    __val_Slots = ReferenceEquals(__val_Slots, __pair_Slots) ? null : __pair_Slots;
                    if (__val_Slots is object) {
                        obj.Slots = __val_Slots;
                    }
                    break;
                default:
                    // Unknown numbers, including 6, which Read(Camp) treats as Tiers, are skipped
                    // here.
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.Map(), reader);
                    reader.SkipField();
                    break;
            }
        }
        // Guarantees a non-null result for an empty message.
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.Map(), reader);
        return obj;
    }

    /// <summary>
    /// Tutorial carries Index under field 1 and Enabled under field 2. An instance with Index 0 and
    /// Enabled false writes an empty message, which Read(Tutorial) turns back into a freshly
    /// constructed Tutorial.
    /// </summary>
    private static void Write(global::DriftwoodIsland.Data.Tutorial obj, global::ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(global::DriftwoodIsland.Data.Tutorial)) {
            ThrowUnexpectedSubtype(typeof(global::DriftwoodIsland.Data.Tutorial), obj.GetType());
        }
        int field_Index = obj.Index;
        // An Index of 0 is omitted; on read the field is then absent and Index keeps the value the
        // instance already had.
        if (field_Index != default(int)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(field_Index, writer);
        }
        bool field_Enabled = obj.Enabled;
        // Only true is written, since false equals default(bool).
        if (field_Enabled != default(bool)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(field_Enabled, writer);
        }
    }

    /// <summary>
    /// Reads Index and Enabled into obj or a new Tutorial; a field repeated in the stream ends with
    /// its last value.
    /// </summary>
    private static global::DriftwoodIsland.Data.Tutorial Read(global::DriftwoodIsland.Data.Tutorial obj, global::ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.Tutorial(), reader);
                    obj.Index = reader.ReadInt32();
                    break;
                case 2:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.Tutorial(), reader);
                    obj.Enabled = reader.ReadBoolean();
                    break;
                default:
                    // Any other field number is skipped, after making sure an instance exists.
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.Tutorial(), reader);
                    reader.SkipField();
                    break;
            }
        }
        // Guarantees a non-null Tutorial even when no field was present.
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.Tutorial(), reader);
        return obj;
    }

    /// <summary>
    /// Equipment uses field numbers 1, 2, 10 and 11; nothing is written under 3 to 9, and Read
    /// skips those numbers if they ever appear.
    /// </summary>
    private static void Write(global::DriftwoodIsland.Data.Equipment obj, global::ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(global::DriftwoodIsland.Data.Equipment)) {
            ThrowUnexpectedSubtype(typeof(global::DriftwoodIsland.Data.Equipment), obj.GetType());
        }
        global::DriftwoodIsland.Data.Tool field_Tool = obj.Tool;
        // A null Tool writes nothing, so Read leaves the target's Tool as it was.
        if (field_Tool != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            // AsReference lets the same Tool instance, met more than once in one write, be stored
            // once and referred to afterwards. The key 50 matches the one Read(Equipment) passes.
            global::ProtoBuf.BclHelpers.WriteNetObject(field_Tool, writer, 50, global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference | global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
        }
        bool field_CanEquipTool = obj.CanEquipTool;
        if (field_CanEquipTool != default(bool)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(field_CanEquipTool, writer);
        }
        global::DriftwoodIsland.Data.Hat field_Hat = obj.Hat;
        if (field_Hat != null) {
            // Hat is written like Tool, with the same options and key, under field 10.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.BclHelpers.WriteNetObject(field_Hat, writer, 50, global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference | global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
        }
        bool field_CanEquipHat = obj.CanEquipHat;
        // Only true is written for CanEquipHat.
        if (field_CanEquipHat != default(bool)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(field_CanEquipHat, writer);
        }
    }

    /// <summary>
    /// Reads Equipment fields 1, 2, 10 and 11 into obj or a new instance, with the same lazy
    /// creation as the other Read overloads.
    /// </summary>
    private static global::DriftwoodIsland.Data.Equipment Read(global::DriftwoodIsland.Data.Equipment obj, global::ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.Equipment(), reader);
                    // The current obj.Tool is passed as the starting value, and the result
                    // replaces obj.Tool only when it is non-null, so a null result leaves the
                    // existing Tool in place.
                    global::DriftwoodIsland.Data.Tool field_Tool = (global::DriftwoodIsland.Data.Tool)global::ProtoBuf.BclHelpers.ReadNetObject(obj.Tool, reader, 50, typeof(global::DriftwoodIsland.Data.Tool), global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference | global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
                    if (field_Tool is object) {
                        obj.Tool = field_Tool;
                    }
                    break;
                case 2:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.Equipment(), reader);
                    // CanEquipTool is assigned directly, so a repeated field 2 ends with its last
                    // value.
                    obj.CanEquipTool = reader.ReadBoolean();
                    break;
                case 10:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.Equipment(), reader);
                    // Hat is handled like Tool: the existing Hat is the starting value and only a
                    // non-null result is assigned.
                    global::DriftwoodIsland.Data.Hat field_Hat = (global::DriftwoodIsland.Data.Hat)global::ProtoBuf.BclHelpers.ReadNetObject(obj.Hat, reader, 50, typeof(global::DriftwoodIsland.Data.Hat), global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference | global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
                    if (field_Hat is object) {
                        obj.Hat = field_Hat;
                    }
                    break;
                case 11:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.Equipment(), reader);
                    // CanEquipHat is read as a plain varint bool from field 11.
                    obj.CanEquipHat = reader.ReadBoolean();
                    break;
                default:
                    // Field numbers between 3 and 9 and any others fall through to SkipField.
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.Equipment(), reader);
                    reader.SkipField();
                    break;
            }
        }
        // Guarantees a non-null Equipment for an empty message.
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.Equipment(), reader);
        return obj;
    }

    /// <summary>
    /// Search writes Parts under field 1, Duration under 3, Amount under 5 and Cost under 6; null
    /// references and null lists are omitted.
    /// </summary>
    private static void Write(global::DriftwoodIsland.Data.Search obj, global::ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(global::DriftwoodIsland.Data.Search)) {
            ThrowUnexpectedSubtype(typeof(global::DriftwoodIsland.Data.Search), obj.GetType());
        }
        global::System.Collections.Generic.List<global::DriftwoodIsland.Data.ItemAmount> field_Parts = obj.Parts;
        if (field_Parts != null) {
            foreach (global::DriftwoodIsland.Data.ItemAmount val in field_Parts) {
                // Each list element gets its own header with the StartGroup wire type rather than
                // a length prefix. A list of three parts writes field 1 three times, and an empty
                // list writes nothing, just like a null one.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.StartGroup, writer);
                // ItemAmount elements use key 46, the same key the Parts and Cost reads pass.
                global::ProtoBuf.BclHelpers.WriteNetObject(val, writer, 46, global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference | global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
            }
        }
        global::DriftwoodIsland.Data.Duration field_Duration = obj.Duration;
        if (field_Duration != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
            // Duration uses key 45 on both the write and the read side.
            global::ProtoBuf.BclHelpers.WriteNetObject(field_Duration, writer, 45, global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference | global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
        }
        global::DriftwoodIsland.Data.Amount field_Amount = obj.Amount;
        if (field_Amount != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
            // Amount is written with key 46, which Read(Search) also passes for field 5.
            global::ProtoBuf.BclHelpers.WriteNetObject(field_Amount, writer, 46, global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference | global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
        }
        global::System.Collections.Generic.List<global::DriftwoodIsland.Data.ItemAmount> field_Cost = obj.Cost;
        if (field_Cost != null) {
            foreach (global::DriftwoodIsland.Data.ItemAmount val in field_Cost) {
                // Cost follows the Parts pattern under field 6, one StartGroup header per element.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.StartGroup, writer);
                global::ProtoBuf.BclHelpers.WriteNetObject(val, writer, 46, global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference | global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
            }
        }
    }

    /// <summary>
    /// Reads the four Search fields into obj or a new instance; both list fields append to lists
    /// already on the target.
    /// </summary>
    private static global::DriftwoodIsland.Data.Search Read(global::DriftwoodIsland.Data.Search obj, global::ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.Search(), reader);
                    // The list found on obj is appended to, and List does not reject repeats:
                    // reading a message with 2 parts into a Search that already holds 2 parts
                    // leaves 4.
                    global::System.Collections.Generic.List<global::DriftwoodIsland.Data.ItemAmount> field_Parts = obj.Parts;
                    global::System.Collections.Generic.List<global::DriftwoodIsland.Data.ItemAmount> __val_Parts = field_Parts;
                    if (field_Parts == null) {
                        field_Parts = new global::System.Collections.Generic.List<global::DriftwoodIsland.Data.ItemAmount>();
                    }
                    // Consecutive field-1 headers are read in one pass; TryReadFieldHeader stops
                    // at the first header with a different number.
                    int number_Parts = reader.FieldNumber;
                    do {
                        // Each element is read with null as its starting value, so every entry is
                        // a new or reference-resolved ItemAmount rather than a merge into an
                        // existing element.
                        field_Parts.Add((global::DriftwoodIsland.Data.ItemAmount)global::ProtoBuf.BclHelpers.ReadNetObject(null, reader, 46, typeof(global::DriftwoodIsland.Data.ItemAmount), global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference | global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor));
                    } while (reader.TryReadFieldHeader(number_Parts));
                    // Parts is only reassigned when this call created the list; an existing list
                    // was filled in place.
                    __val_Parts = ReferenceEquals(__val_Parts, field_Parts) ? null : field_Parts;
                    if (__val_Parts is object) {
                        obj.Parts = __val_Parts;
                    }
                    break;
                case 3:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.Search(), reader);
                    // The existing Duration is the starting value, and only a non-null result is
                    // assigned back.
                    global::DriftwoodIsland.Data.Duration field_Duration = (global::DriftwoodIsland.Data.Duration)global::ProtoBuf.BclHelpers.ReadNetObject(obj.Duration, reader, 45, typeof(global::DriftwoodIsland.Data.Duration), global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference | global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
                    if (field_Duration is object) {
                        obj.Duration = field_Duration;
                    }
                    break;
                case 5:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.Search(), reader);
                    // Amount is read with the same key 46 used when it was written.
                    global::DriftwoodIsland.Data.Amount field_Amount = (global::DriftwoodIsland.Data.Amount)global::ProtoBuf.BclHelpers.ReadNetObject(obj.Amount, reader, 46, typeof(global::DriftwoodIsland.Data.Amount), global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference | global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
                    if (field_Amount is object) {
                        obj.Amount = field_Amount;
                    }
                    break;
                case 6:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.Search(), reader);
                    // Cost is merged like Parts: appended to any existing list, with a new list
                    // assigned only when obj.Cost was null.
                    global::System.Collections.Generic.List<global::DriftwoodIsland.Data.ItemAmount> field_Cost = obj.Cost;
                    global::System.Collections.Generic.List<global::DriftwoodIsland.Data.ItemAmount> __val_Cost = field_Cost;
                    if (field_Cost == null) {
                        field_Cost = new global::System.Collections.Generic.List<global::DriftwoodIsland.Data.ItemAmount>();
                    }
                    int number_Cost = reader.FieldNumber;
                    do {
                        // As with Parts, each cost element starts from null.
                        field_Cost.Add((global::DriftwoodIsland.Data.ItemAmount)global::ProtoBuf.BclHelpers.ReadNetObject(null, reader, 46, typeof(global::DriftwoodIsland.Data.ItemAmount), global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference | global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor));
                    } while (reader.TryReadFieldHeader(number_Cost));
                    __val_Cost = ReferenceEquals(__val_Cost, field_Cost) ? null : field_Cost;
                    if (__val_Cost is object) {
                        obj.Cost = __val_Cost;
                    }
                    break;
                default:
                    // Unknown fields, including 2 and 4, are skipped.
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.Search(), reader);
                    reader.SkipField();
                    break;
            }
        }
        // Guarantees a non-null Search for an empty message.
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.Search(), reader);
        return obj;
    }

    /// <summary>
    /// Discover writes Amount under field 2, Duration under 3 and Cost under 5; it uses no field 1
    /// or 4.
    /// </summary>
    private static void Write(global::DriftwoodIsland.Data.Discover obj, global::ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(global::DriftwoodIsland.Data.Discover)) {
            ThrowUnexpectedSubtype(typeof(global::DriftwoodIsland.Data.Discover), obj.GetType());
        }
        global::DriftwoodIsland.Data.Amount field_Amount = obj.Amount;
        if (field_Amount != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            // Amount uses key 46 here, matching Read(Discover).
            global::ProtoBuf.BclHelpers.WriteNetObject(field_Amount, writer, 46, global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference | global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
        }
        global::DriftwoodIsland.Data.Duration field_Duration = obj.Duration;
        if (field_Duration != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
            // Duration uses key 45, matching Read(Discover).
            global::ProtoBuf.BclHelpers.WriteNetObject(field_Duration, writer, 45, global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference | global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
        }
        global::System.Collections.Generic.List<global::DriftwoodIsland.Data.ItemAmount> field_Cost = obj.Cost;
        if (field_Cost != null) {
            foreach (global::DriftwoodIsland.Data.ItemAmount val in field_Cost) {
                // Each cost element gets its own StartGroup header under field 5, so an empty and
                // a null Cost both write nothing.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.StartGroup, writer);
                global::ProtoBuf.BclHelpers.WriteNetObject(val, writer, 46, global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference | global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
            }
        }
    }

    /// <summary>
    /// Reads Discover fields 2, 3 and 5 into obj or a new instance.
    /// </summary>
    private static global::DriftwoodIsland.Data.Discover Read(global::DriftwoodIsland.Data.Discover obj, global::ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
                case 2:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.Discover(), reader);
                    // The existing Amount is the starting value, and a null result leaves
                    // obj.Amount unchanged.
                    global::DriftwoodIsland.Data.Amount field_Amount = (global::DriftwoodIsland.Data.Amount)global::ProtoBuf.BclHelpers.ReadNetObject(obj.Amount, reader, 46, typeof(global::DriftwoodIsland.Data.Amount), global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference | global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
                    if (field_Amount is object) {
                        obj.Amount = field_Amount;
                    }
                    break;
                case 3:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.Discover(), reader);
                    // Duration follows the same pattern with key 45.
                    global::DriftwoodIsland.Data.Duration field_Duration = (global::DriftwoodIsland.Data.Duration)global::ProtoBuf.BclHelpers.ReadNetObject(obj.Duration, reader, 45, typeof(global::DriftwoodIsland.Data.Duration), global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference | global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
                    if (field_Duration is object) {
                        obj.Duration = field_Duration;
                    }
                    break;
                case 5:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.Discover(), reader);
                    // Cost is appended to any existing list; a new list is assigned only when
                    // obj.Cost was null.
                    global::System.Collections.Generic.List<global::DriftwoodIsland.Data.ItemAmount> field_Cost = obj.Cost;
                    global::System.Collections.Generic.List<global::DriftwoodIsland.Data.ItemAmount> __val_Cost = field_Cost;
                    if (field_Cost == null) {
                        field_Cost = new global::System.Collections.Generic.List<global::DriftwoodIsland.Data.ItemAmount>();
                    }
                    int number_Cost = reader.FieldNumber;
                    do {
                        // Each element starts from null, so entries are never merged into earlier
                        // ones.
                        field_Cost.Add((global::DriftwoodIsland.Data.ItemAmount)global::ProtoBuf.BclHelpers.ReadNetObject(null, reader, 46, typeof(global::DriftwoodIsland.Data.ItemAmount), global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference | global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor));
                    } while (reader.TryReadFieldHeader(number_Cost));
                    // A reused list is not reassigned, because its entries were added in place.
                    __val_Cost = ReferenceEquals(__val_Cost, field_Cost) ? null : field_Cost;
                    if (__val_Cost is object) {
                        obj.Cost = __val_Cost;
                    }
                    break;
                default:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.Discover(), reader);
                    // Any other field number, including 1 and 4, is skipped.
                    reader.SkipField();
                    break;
            }
        }
        // Guarantees a non-null Discover for an empty message.
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.Discover(), reader);
        return obj;
    }

    /// <summary>
    /// Rehab has a single field; a DeathCounter of 0 produces an empty message.
    /// </summary>
    private static void Write(global::DriftwoodIsland.Data.Rehab obj, global::ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(global::DriftwoodIsland.Data.Rehab)) {
            ThrowUnexpectedSubtype(typeof(global::DriftwoodIsland.Data.Rehab), obj.GetType());
        }
        int field_DeathCounter = obj.DeathCounter;
        // Negative counters are non-default and are written; only 0 is left out.
        if (field_DeathCounter != default(int)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(field_DeathCounter, writer);
        }
    }

    /// <summary>
    /// Reads DeathCounter from field 1 into obj or a new Rehab.
    /// </summary>
    private static global::DriftwoodIsland.Data.Rehab Read(global::DriftwoodIsland.Data.Rehab obj, global::ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.Rehab(), reader);
                    // If field 1 repeats, the last value read is kept.
                    obj.DeathCounter = reader.ReadInt32();
                    break;
                default:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.Rehab(), reader);
                    // Any other field is skipped.
                    reader.SkipField();
                    break;
            }
        }
        // Guarantees a non-null Rehab for an empty message.
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::DriftwoodIsland.Data.Rehab(), reader);
        return obj;
    }

    /// <summary>
    /// Each rarity is written as an explicit number under field 1, so the saved value stays fixed
    /// even if the enum members are reordered; for example unique is always stored as 2.
    /// </summary>
    private static void Write(global::DriftwoodIsland.Data.RarityType val, global::ProtoBuf.ProtoWriter dest) {
        // The header goes out before the switch, so for an undefined value it is already in the
        // output when ThrowEnumException is raised.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        switch(val) {
            case global::DriftwoodIsland.Data.RarityType.normal:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)0, dest);
                break;
            case global::DriftwoodIsland.Data.RarityType.rare:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)1, dest);
                break;
            case global::DriftwoodIsland.Data.RarityType.unique:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)2, dest);
                break;
            default:
                // A value outside the three listed members, such as an integer 7 cast to
                // RarityType, goes to ThrowEnumException instead of being written as a raw number.
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, val);
                break;
        }
    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
