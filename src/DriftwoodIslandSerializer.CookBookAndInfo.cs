/*
 * Reads protobuf-net wire data into CookBook, DescriptionInfo, IconInfo, LookInfo and Duration
 * objects, and writes the last four back out, as static members of the DriftwoodIslandSerializer
 * type model. Every Read method loops over field headers until the reader reports none left. It
 * creates its target on the first field, or after the loop if no field came, registers it with the
 * reader, dispatches on field number and skips unknown fields. Each Write method rejects
 * subclasses, then emits only fields holding non-default values, using the field numbers its Read
 * counterpart expects. CookBook maps are filled entry by entry through the KeyValuePair overloads
 * of Read, each inside its own sub-item, and DescriptionInfo is written between calls to
 * RemoveStrings and AddStrings.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using DriftwoodIsland.Data;
public sealed partial class DriftwoodIslandSerializer : TypeModel {
    /// <summary>
    /// Merges the fields of the current message into value, or into a new CookBook when value is
    /// null, and returns that instance. The result is never null, because an empty message still
    /// reaches the creation step after the loop. Map fields add entries to whatever dictionaries
    /// value already holds, so passing a populated CookBook merges into it rather than replacing
    /// it.
    /// </summary>
    private static DriftwoodIsland.Data.CookBook Read(DriftwoodIsland.Data.CookBook value, ProtoBuf.ProtoReader source) {
        int num;
        // ReadFieldHeader returns 0 once the current message or sub-item is exhausted, which ends
        // the loop; positive results are field numbers dispatched by the switch.
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
            case 1: {
                // The target is created lazily in every case, so whichever field comes first
                // produces it.
                if (value == null) {
                    DriftwoodIsland.Data.CookBook cookBook = new DriftwoodIsland.Data.CookBook();
                    // NoteObject registers the new instance with the reader's object tracking
                    // before any of its members are read.
                    ProtoReader.NoteObject(cookBook, source);
                    value = cookBook;
                }
                // The dictionary the object already holds is reused so entries merge into it, and
                // the same reference is kept in __pbn__field so the code can tell afterwards
                // whether a new dictionary had to be created.
                Dictionary<string, DriftwoodIsland.Data.Recipe> __pbn__Recipes = value.Recipes;
                Dictionary<string, DriftwoodIsland.Data.Recipe> __pbn__field = __pbn__Recipes;
                // Only a missing dictionary is replaced; an existing one, even if empty, receives
                // the entries directly.
                if (__pbn__Recipes == null) {
                    __pbn__Recipes = new Dictionary<string, DriftwoodIsland.Data.Recipe>();
                }
                // A map arrives as a repeated field: each entry carries this same field number and
                // its own length-delimited body holding key and value.
                int num2 = source.FieldNumber;
                // The do loop runs at least once for the header already read, then
                // TryReadFieldHeader consumes the next header only if it has the same field
                // number, so consecutive entries are read in one pass and any other field goes
                // back to the outer switch.
                do {
                    Dictionary<string, DriftwoodIsland.Data.Recipe> dictionary = __pbn__Recipes;
                    KeyValuePair<string, DriftwoodIsland.Data.Recipe> item = default(KeyValuePair<string, DriftwoodIsland.Data.Recipe>);
                    KeyValuePair<string, DriftwoodIsland.Data.Recipe> arg = item;
                    // StartSubItem limits the reader to one entry's body, so the KeyValuePair
                    // overload of Read sees only that entry's fields; EndSubItem must follow
                    // before the next header is read so the outer message's bounds apply again.
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    // The returned pair, not the default pair passed in, is what gets added to the
                    // dictionary.
                    KeyValuePair<string, DriftwoodIsland.Data.Recipe> val = DriftwoodIslandSerializer.Read(arg, source);
                    // Adding through ICollection follows Dictionary's Add rules: a key already
                    // present, whether read earlier in the stream or already held in a dictionary
                    // passed in, throws ArgumentException rather than overwriting.
                    ProtoReader.EndSubItem(token, source);
                    ((ICollection<KeyValuePair<string, DriftwoodIsland.Data.Recipe>>)dictionary).Add(val);
                }
                while (source.TryReadFieldHeader(num2));
                // After the loop __pbn__field is null when entries went into the dictionary the
                // object already held, and is the new dictionary otherwise, so Recipes is assigned
                // only when it was null at the start. Example: fields 1, 1, 2, 1 in that order.
                // The first pass reads two entries into a new dictionary and assigns it, case 2
                // reads Version, and the second pass for field 1 finds that dictionary, adds the
                // third entry in place and skips the assignment.
                __pbn__field = ((__pbn__field == __pbn__Recipes) ? null : __pbn__Recipes);
                if (__pbn__field != null) {
                    value.Recipes = __pbn__field;
                }
                break;
            }
            case 2: {
                if (value == null) {
                    DriftwoodIsland.Data.CookBook cookBook = new DriftwoodIsland.Data.CookBook();
                    ProtoReader.NoteObject(cookBook, source);
                    value = cookBook;
                }
                // Version is a plain Int32; if the field occurs more than once, the last
                // occurrence wins.
                value.Version = source.ReadInt32();
                break;
            }
            case 3: {
                if (value == null) {
                    DriftwoodIsland.Data.CookBook cookBook = new DriftwoodIsland.Data.CookBook();
                    ProtoReader.NoteObject(cookBook, source);
                    value = cookBook;
                }
                // Revision follows the same rule as Version: a direct Int32 read, last occurrence
                // wins.
                value.Revision = source.ReadInt32();
                break;
            }
            case 12: {
                if (value == null) {
                    DriftwoodIsland.Data.CookBook cookBook = new DriftwoodIsland.Data.CookBook();
                    ProtoReader.NoteObject(cookBook, source);
                    value = cookBook;
                }
                // Objects, keyed by string, uses the same merge-in-place pattern as Recipes, with
                // its own KeyValuePair overload of Read for each entry.
                Dictionary<string, DriftwoodIsland.Data.Base> __pbn__Objects = value.Objects;
                Dictionary<string, DriftwoodIsland.Data.Base> __pbn__field = __pbn__Objects;
                if (__pbn__Objects == null) {
                    __pbn__Objects = new Dictionary<string, DriftwoodIsland.Data.Base>();
                }
                int num2 = source.FieldNumber;
                do {
                    Dictionary<string, DriftwoodIsland.Data.Base> dictionary = __pbn__Objects;
                    KeyValuePair<string, DriftwoodIsland.Data.Base> item = default(KeyValuePair<string, DriftwoodIsland.Data.Base>);
                    KeyValuePair<string, DriftwoodIsland.Data.Base> arg = item;
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    KeyValuePair<string, DriftwoodIsland.Data.Base> val = DriftwoodIslandSerializer.Read(arg, source);
                    ProtoReader.EndSubItem(token, source);
                    ((ICollection<KeyValuePair<string, DriftwoodIsland.Data.Base>>)dictionary).Add(val);
                }
                while (source.TryReadFieldHeader(num2));
                // As with Recipes, Objects is assigned only when the dictionary was created in
                // this pass.
                __pbn__field = ((__pbn__field == __pbn__Objects) ? null : __pbn__Objects);
                if (__pbn__field != null) {
                    value.Objects = __pbn__field;
                }
                break;
            }
            case 13: {
                if (value == null) {
                    DriftwoodIsland.Data.CookBook cookBook = new DriftwoodIsland.Data.CookBook();
                    ProtoReader.NoteObject(cookBook, source);
                    value = cookBook;
                }
                // Groups maps a string to a list of Base objects; each entry's list comes whole
                // from that entry's Read.
                Dictionary<string, List<DriftwoodIsland.Data.Base>> __pbn__Groups = value.Groups;
                Dictionary<string, List<DriftwoodIsland.Data.Base>> __pbn__field = __pbn__Groups;
                if (__pbn__Groups == null) {
                    __pbn__Groups = new Dictionary<string, List<DriftwoodIsland.Data.Base>>();
                }
                int num2 = source.FieldNumber;
                do {
                    Dictionary<string, List<DriftwoodIsland.Data.Base>> dictionary = __pbn__Groups;
                    KeyValuePair<string, List<DriftwoodIsland.Data.Base>> item = default(KeyValuePair<string, List<DriftwoodIsland.Data.Base>>);
                    KeyValuePair<string, List<DriftwoodIsland.Data.Base>> arg = item;
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    // Because the whole pair is added, a group key repeated in a later entry
                    // throws instead of extending the earlier list.
                    KeyValuePair<string, List<DriftwoodIsland.Data.Base>> val = DriftwoodIslandSerializer.Read(arg, source);
                    ProtoReader.EndSubItem(token, source);
                    ((ICollection<KeyValuePair<string, List<DriftwoodIsland.Data.Base>>>)dictionary).Add(val);
                }
                while (source.TryReadFieldHeader(num2));
                __pbn__field = ((__pbn__field == __pbn__Groups) ? null : __pbn__Groups);
                if (__pbn__field != null) {
                    value.Groups = __pbn__field;
                }
                break;
            }
            case 14: {
                if (value == null) {
                    DriftwoodIsland.Data.CookBook cookBook = new DriftwoodIsland.Data.CookBook();
                    ProtoReader.NoteObject(cookBook, source);
                    value = cookBook;
                }
                // Wants is keyed by int rather than string, but is filled by the same loop and the
                // same duplicate-key rule.
                Dictionary<int, DriftwoodIsland.Data.Want> __pbn__Wants = value.Wants;
                Dictionary<int, DriftwoodIsland.Data.Want> __pbn__field = __pbn__Wants;
                if (__pbn__Wants == null) {
                    __pbn__Wants = new Dictionary<int, DriftwoodIsland.Data.Want>();
                }
                int num2 = source.FieldNumber;
                do {
                    Dictionary<int, DriftwoodIsland.Data.Want> dictionary = __pbn__Wants;
                    KeyValuePair<int, DriftwoodIsland.Data.Want> item = default(KeyValuePair<int, DriftwoodIsland.Data.Want>);
                    KeyValuePair<int, DriftwoodIsland.Data.Want> arg = item;
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    KeyValuePair<int, DriftwoodIsland.Data.Want> val = DriftwoodIslandSerializer.Read(arg, source);
                    ProtoReader.EndSubItem(token, source);
                    ((ICollection<KeyValuePair<int, DriftwoodIsland.Data.Want>>)dictionary).Add(val);
                }
                while (source.TryReadFieldHeader(num2));
                __pbn__field = ((__pbn__field == __pbn__Wants) ? null : __pbn__Wants);
                if (__pbn__field != null) {
                    value.Wants = __pbn__field;
                }
                break;
            }
            case 15: {
                if (value == null) {
                    DriftwoodIsland.Data.CookBook cookBook = new DriftwoodIsland.Data.CookBook();
                    ProtoReader.NoteObject(cookBook, source);
                    value = cookBook;
                }
                // Triggers maps a string key to a list of ints, each list built by the entry's own
                // Read.
                Dictionary<string, List<int>> __pbn__Triggers = value.Triggers;
                Dictionary<string, List<int>> __pbn__field = __pbn__Triggers;
                if (__pbn__Triggers == null) {
                    __pbn__Triggers = new Dictionary<string, List<int>>();
                }
                int num2 = source.FieldNumber;
                do {
                    Dictionary<string, List<int>> dictionary = __pbn__Triggers;
                    KeyValuePair<string, List<int>> item = default(KeyValuePair<string, List<int>>);
                    KeyValuePair<string, List<int>> arg = item;
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    KeyValuePair<string, List<int>> val = DriftwoodIslandSerializer.Read(arg, source);
                    ProtoReader.EndSubItem(token, source);
                    ((ICollection<KeyValuePair<string, List<int>>>)dictionary).Add(val);
                }
                while (source.TryReadFieldHeader(num2));
                __pbn__field = ((__pbn__field == __pbn__Triggers) ? null : __pbn__Triggers);
                if (__pbn__field != null) {
                    value.Triggers = __pbn__field;
                }
                break;
            }
            case 16: {
                if (value == null) {
                    DriftwoodIsland.Data.CookBook cookBook = new DriftwoodIsland.Data.CookBook();
                    ProtoReader.NoteObject(cookBook, source);
                    value = cookBook;
                }
                // ShopItems is keyed by string and follows the same merge-and-assign pattern as
                // the other maps.
                Dictionary<string, DriftwoodIsland.Data.ShopItem> __pbn__ShopItems = value.ShopItems;
                Dictionary<string, DriftwoodIsland.Data.ShopItem> __pbn__field = __pbn__ShopItems;
                if (__pbn__ShopItems == null) {
                    __pbn__ShopItems = new Dictionary<string, DriftwoodIsland.Data.ShopItem>();
                }
                int num2 = source.FieldNumber;
                do {
                    Dictionary<string, DriftwoodIsland.Data.ShopItem> dictionary = __pbn__ShopItems;
                    KeyValuePair<string, DriftwoodIsland.Data.ShopItem> item = default(KeyValuePair<string, DriftwoodIsland.Data.ShopItem>);
                    KeyValuePair<string, DriftwoodIsland.Data.ShopItem> arg = item;
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    KeyValuePair<string, DriftwoodIsland.Data.ShopItem> val = DriftwoodIslandSerializer.Read(arg, source);
                    ProtoReader.EndSubItem(token, source);
                    ((ICollection<KeyValuePair<string, DriftwoodIsland.Data.ShopItem>>)dictionary).Add(val);
                }
                while (source.TryReadFieldHeader(num2));
                __pbn__field = ((__pbn__field == __pbn__ShopItems) ? null : __pbn__ShopItems);
                if (__pbn__field != null) {
                    value.ShopItems = __pbn__field;
                }
                break;
            }
            case 17: {
                if (value == null) {
                    DriftwoodIsland.Data.CookBook cookBook = new DriftwoodIsland.Data.CookBook();
                    ProtoReader.NoteObject(cookBook, source);
                    value = cookBook;
                }
                // ReverseTriggers maps an int key to a list of strings and is filled independently
                // of Triggers; nothing here checks that the two agree.
                Dictionary<int, List<string>> __pbn__ReverseTriggers = value.ReverseTriggers;
                Dictionary<int, List<string>> __pbn__field = __pbn__ReverseTriggers;
                if (__pbn__ReverseTriggers == null) {
                    __pbn__ReverseTriggers = new Dictionary<int, List<string>>();
                }
                int num2 = source.FieldNumber;
                do {
                    Dictionary<int, List<string>> dictionary = __pbn__ReverseTriggers;
                    KeyValuePair<int, List<string>> item = default(KeyValuePair<int, List<string>>);
                    KeyValuePair<int, List<string>> arg = item;
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    KeyValuePair<int, List<string>> val = DriftwoodIslandSerializer.Read(arg, source);
                    ProtoReader.EndSubItem(token, source);
                    ((ICollection<KeyValuePair<int, List<string>>>)dictionary).Add(val);
                }
                while (source.TryReadFieldHeader(num2));
                __pbn__field = ((__pbn__field == __pbn__ReverseTriggers) ? null : __pbn__ReverseTriggers);
                if (__pbn__field != null) {
                    value.ReverseTriggers = __pbn__field;
                }
                break;
            }
            case 20: {
                if (value == null) {
                    DriftwoodIsland.Data.CookBook cookBook = new DriftwoodIsland.Data.CookBook();
                    ProtoReader.NoteObject(cookBook, source);
                    value = cookBook;
                }
                // ReadNetObject reads Map with reference tracking (AsReference), so a Map
                // occurring more than once in the stream can resolve to one shared instance, and
                // it creates new instances through the constructor (UseConstructor). The property
                // is assigned only for a non-null result, so otherwise the existing Map stays.
                DriftwoodIsland.Data.Map map = (DriftwoodIsland.Data.Map)BclHelpers.ReadNetObject(value.Map, source, 50, typeof(DriftwoodIsland.Data.Map), BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.AsReference);
                if (map != null) {
                    value.Map = map;
                }
                break;
            }
            case 21: {
                if (value == null) {
                    DriftwoodIsland.Data.CookBook cookBook = new DriftwoodIsland.Data.CookBook();
                    ProtoReader.NoteObject(cookBook, source);
                    value = cookBook;
                }
                // Camp is read exactly like Map, with the same flags and the same rule of keeping
                // the existing value when the result is null.
                DriftwoodIsland.Data.Camp camp = (DriftwoodIsland.Data.Camp)BclHelpers.ReadNetObject(value.Camp, source, 50, typeof(DriftwoodIsland.Data.Camp), BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.AsReference);
                if (camp != null) {
                    value.Camp = camp;
                }
                break;
            }
            case 22: {
                if (value == null) {
                    DriftwoodIsland.Data.CookBook cookBook = new DriftwoodIsland.Data.CookBook();
                    ProtoReader.NoteObject(cookBook, source);
                    value = cookBook;
                }
                // Init is assigned only when ReadString returns non-null; otherwise the instance's
                // current Init is kept.
                string text = source.ReadString();
                if (text != null) {
                    value.Init = text;
                }
                break;
            }
            // Field numbers with no case, such as 4 to 11, 18, 19 or anything above 22, are
            // consumed and discarded, so data carrying extra fields still parses. The instance is
            // created first, so a message made only of such fields still yields an object.
            default: {
                if (value == null) {
                    DriftwoodIsland.Data.CookBook cookBook = new DriftwoodIsland.Data.CookBook();
                    ProtoReader.NoteObject(cookBook, source);
                    value = cookBook;
                }
                source.SkipField();
                break;
            }
            }
        }
        // Value is still null here only when the message had no fields at all and none was passed
        // in; the new instance is registered the same way as in the cases above.
        if (value == null) {
            DriftwoodIsland.Data.CookBook cookBook = new DriftwoodIsland.Data.CookBook();
            ProtoReader.NoteObject(cookBook, source);
            value = cookBook;
        }
        return value;
    }
    /// <summary>
    /// Serializes value's fields in field-number order, omitting null strings, a false IsTip and
    /// zero ids, so those fields are absent from the output. Value must be non-null, since
    /// RemoveStrings is called on it before anything else.
    /// </summary>
    private static void Write(DriftwoodIsland.Data.DescriptionInfo value, ProtoBuf.ProtoWriter dest) {
        // RemoveStrings runs before any property is read and AddStrings runs only after the last
        // field is written, so every field written here is read from the state that RemoveStrings
        // leaves.
        value.RemoveStrings();
        // Only exact DescriptionInfo instances are written; for a derived type,
        // ThrowUnexpectedSubtype throws before any field is emitted.
        if (value.GetType() != typeof(DriftwoodIsland.Data.DescriptionInfo)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(DriftwoodIsland.Data.DescriptionInfo), value.GetType());
        }
        // Strings use the length-delimited wire type. For Title, field 1, the header byte is 1 <<
        // 3 | 2 = 10, followed by the length and the UTF-8 bytes.
        string title = value.Title;
        if (title != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(title, dest);
        }
        string description = value.Description;
        if (description != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(description, dest);
        }
        string subtitle = value.Subtitle;
        if (subtitle != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(subtitle, dest);
        }
        // IsTip is written only when true, so false is represented by the field's absence and a
        // reader keeps the property's existing value.
        bool isTip = value.IsTip;
        if (isTip) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(isTip, dest);
        }
        // The id fields use numbers 11 to 13 and varint encoding. For example, TitleId 5 gives
        // header 11 << 3 | 0 = 88, then 5. An id of 0 is not written, and a negative id takes ten
        // bytes because Int32 varints are sign-extended to 64 bits.
        int titleId = value.TitleId;
        if (titleId != 0) {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
            ProtoWriter.WriteInt32(titleId, dest);
        }
        int descriptionId = value.DescriptionId;
        if (descriptionId != 0) {
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
            ProtoWriter.WriteInt32(descriptionId, dest);
        }
        int subtitleId = value.SubtitleId;
        if (subtitleId != 0) {
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
            ProtoWriter.WriteInt32(subtitleId, dest);
        }
        // AddStrings closes the pair opened by RemoveStrings and is the final step, after all
        // seven fields have been considered.
        value.AddStrings();
    }
    /// <summary>
    /// Mirrors Write: fields 1 to 4 and 11 to 13 map to the same properties, and every other field
    /// is skipped. An absent field leaves the property as the instance already has it, which
    /// matters because Write omits nulls, false and zeros. No RemoveStrings or AddStrings call is
    /// made on this path.
    /// </summary>
    private static DriftwoodIsland.Data.DescriptionInfo Read(DriftwoodIsland.Data.DescriptionInfo value, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
            case 1: {
                if (value == null) {
                    DriftwoodIsland.Data.DescriptionInfo descriptionInfo = new DriftwoodIsland.Data.DescriptionInfo();
                    ProtoReader.NoteObject(descriptionInfo, source);
                    value = descriptionInfo;
                }
                // Title is assigned only for a non-null string, as are Description and Subtitle in
                // the next two cases.
                string text = source.ReadString();
                if (text != null) {
                    value.Title = text;
                }
                break;
            }
            case 2: {
                if (value == null) {
                    DriftwoodIsland.Data.DescriptionInfo descriptionInfo = new DriftwoodIsland.Data.DescriptionInfo();
                    ProtoReader.NoteObject(descriptionInfo, source);
                    value = descriptionInfo;
                }
                string text = source.ReadString();
                if (text != null) {
                    value.Description = text;
                }
                break;
            }
            case 3: {
                if (value == null) {
                    DriftwoodIsland.Data.DescriptionInfo descriptionInfo = new DriftwoodIsland.Data.DescriptionInfo();
                    ProtoReader.NoteObject(descriptionInfo, source);
                    value = descriptionInfo;
                }
                string text = source.ReadString();
                if (text != null) {
                    value.Subtitle = text;
                }
                break;
            }
            case 4: {
                if (value == null) {
                    DriftwoodIsland.Data.DescriptionInfo descriptionInfo = new DriftwoodIsland.Data.DescriptionInfo();
                    ProtoReader.NoteObject(descriptionInfo, source);
                    value = descriptionInfo;
                }
                // IsTip is assigned whatever boolean is read; since Write emits field 4 only for
                // true, a false IsTip never arrives on the wire from it.
                bool isTip = source.ReadBoolean();
                value.IsTip = isTip;
                break;
            }
            case 11: {
                if (value == null) {
                    DriftwoodIsland.Data.DescriptionInfo descriptionInfo = new DriftwoodIsland.Data.DescriptionInfo();
                    ProtoReader.NoteObject(descriptionInfo, source);
                    value = descriptionInfo;
                }
                int titleId = source.ReadInt32();
                value.TitleId = titleId;
                break;
            }
            case 12: {
                if (value == null) {
                    DriftwoodIsland.Data.DescriptionInfo descriptionInfo = new DriftwoodIsland.Data.DescriptionInfo();
                    ProtoReader.NoteObject(descriptionInfo, source);
                    value = descriptionInfo;
                }
                // Cases 12 and 13 reuse a local named titleId but assign DescriptionId and
                // SubtitleId respectively.
                int titleId = source.ReadInt32();
                value.DescriptionId = titleId;
                break;
            }
            case 13: {
                if (value == null) {
                    DriftwoodIsland.Data.DescriptionInfo descriptionInfo = new DriftwoodIsland.Data.DescriptionInfo();
                    ProtoReader.NoteObject(descriptionInfo, source);
                    value = descriptionInfo;
                }
                int titleId = source.ReadInt32();
                value.SubtitleId = titleId;
                break;
            }
            default: {
                if (value == null) {
                    DriftwoodIsland.Data.DescriptionInfo descriptionInfo = new DriftwoodIsland.Data.DescriptionInfo();
                    ProtoReader.NoteObject(descriptionInfo, source);
                    value = descriptionInfo;
                }
                // Unknown fields are skipped after the instance exists, the same way as in the
                // CookBook reader.
                source.SkipField();
                break;
            }
            }
        }
        // A message with no fields still returns a new, registered DescriptionInfo rather than
        // null.
        if (value == null) {
            DriftwoodIsland.Data.DescriptionInfo descriptionInfo = new DriftwoodIsland.Data.DescriptionInfo();
            ProtoReader.NoteObject(descriptionInfo, source);
            value = descriptionInfo;
        }
        return value;
    }
    /// <summary>
    /// Writes IconId as field 1 and GroupIconId as field 2, each only when non-null. Value must be
    /// non-null because GetType is called on it first, and derived types are rejected.
    /// </summary>
    private static void Write(DriftwoodIsland.Data.IconInfo value, ProtoBuf.ProtoWriter dest) {
        if (value.GetType() != typeof(DriftwoodIsland.Data.IconInfo)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(DriftwoodIsland.Data.IconInfo), value.GetType());
        }
        string iconId = value.IconId;
        if (iconId != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(iconId, dest);
        }
        string groupIconId = value.GroupIconId;
        if (groupIconId != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(groupIconId, dest);
        }
    }
    /// <summary>
    /// Reads fields 1 and 2 back into IconId and GroupIconId and skips all others; an empty message
    /// still yields a fresh IconInfo.
    /// </summary>
    private static DriftwoodIsland.Data.IconInfo Read(DriftwoodIsland.Data.IconInfo value, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
            case 1: {
                if (value == null) {
                    DriftwoodIsland.Data.IconInfo iconInfo = new DriftwoodIsland.Data.IconInfo();
                    ProtoReader.NoteObject(iconInfo, source);
                    value = iconInfo;
                }
                // Only non-null strings are assigned, so a value passed in keeps its ids for
                // fields absent from the data.
                string text = source.ReadString();
                if (text != null) {
                    value.IconId = text;
                }
                break;
            }
            case 2: {
                if (value == null) {
                    DriftwoodIsland.Data.IconInfo iconInfo = new DriftwoodIsland.Data.IconInfo();
                    ProtoReader.NoteObject(iconInfo, source);
                    value = iconInfo;
                }
                string text = source.ReadString();
                if (text != null) {
                    value.GroupIconId = text;
                }
                break;
            }
            default: {
                if (value == null) {
                    DriftwoodIsland.Data.IconInfo iconInfo = new DriftwoodIsland.Data.IconInfo();
                    ProtoReader.NoteObject(iconInfo, source);
                    value = iconInfo;
                }
                source.SkipField();
                break;
            }
            }
        }
        // A message with no fields returns a new, registered IconInfo rather than null.
        if (value == null) {
            DriftwoodIsland.Data.IconInfo iconInfo = new DriftwoodIsland.Data.IconInfo();
            ProtoReader.NoteObject(iconInfo, source);
            value = iconInfo;
        }
        return value;
    }
    /// <summary>
    /// Writes the five icon ids as string fields 1 to 5, in the order BodyIconId, HeadIconId,
    /// HairIconId, ArmNotEquipedIconId and ArmEquipedIconId, each only when non-null. Example: with
    /// only HeadIconId set, the output is a single field with header 2 &lt;&lt; 3 | 2 = 18, then
    /// the length and the text.
    /// </summary>
    private static void Write(DriftwoodIsland.Data.LookInfo value, ProtoBuf.ProtoWriter dest) {
        if (value.GetType() != typeof(DriftwoodIsland.Data.LookInfo)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(DriftwoodIsland.Data.LookInfo), value.GetType());
        }
        string bodyIconId = value.BodyIconId;
        if (bodyIconId != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(bodyIconId, dest);
        }
        string headIconId = value.HeadIconId;
        if (headIconId != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(headIconId, dest);
        }
        string hairIconId = value.HairIconId;
        if (hairIconId != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(hairIconId, dest);
        }
        string armNotEquipedIconId = value.ArmNotEquipedIconId;
        if (armNotEquipedIconId != null) {
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            ProtoWriter.WriteString(armNotEquipedIconId, dest);
        }
        string armEquipedIconId = value.ArmEquipedIconId;
        if (armEquipedIconId != null) {
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            ProtoWriter.WriteString(armEquipedIconId, dest);
        }
    }
    /// <summary>
    /// Maps fields 1 to 5 back to the same five properties that Write uses, assigning each only for
    /// a non-null string, so fields absent from the data keep the instance's current values.
    /// </summary>
    private static DriftwoodIsland.Data.LookInfo Read(DriftwoodIsland.Data.LookInfo value, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
            case 1: {
                if (value == null) {
                    DriftwoodIsland.Data.LookInfo lookInfo = new DriftwoodIsland.Data.LookInfo();
                    ProtoReader.NoteObject(lookInfo, source);
                    value = lookInfo;
                }
                string text = source.ReadString();
                if (text != null) {
                    value.BodyIconId = text;
                }
                break;
            }
            case 2: {
                if (value == null) {
                    DriftwoodIsland.Data.LookInfo lookInfo = new DriftwoodIsland.Data.LookInfo();
                    ProtoReader.NoteObject(lookInfo, source);
                    value = lookInfo;
                }
                string text = source.ReadString();
                if (text != null) {
                    value.HeadIconId = text;
                }
                break;
            }
            case 3: {
                if (value == null) {
                    DriftwoodIsland.Data.LookInfo lookInfo = new DriftwoodIsland.Data.LookInfo();
                    ProtoReader.NoteObject(lookInfo, source);
                    value = lookInfo;
                }
                string text = source.ReadString();
                if (text != null) {
                    value.HairIconId = text;
                }
                break;
            }
            case 4: {
                if (value == null) {
                    DriftwoodIsland.Data.LookInfo lookInfo = new DriftwoodIsland.Data.LookInfo();
                    ProtoReader.NoteObject(lookInfo, source);
                    value = lookInfo;
                }
                string text = source.ReadString();
                if (text != null) {
                    value.ArmNotEquipedIconId = text;
                }
                break;
            }
            case 5: {
                if (value == null) {
                    DriftwoodIsland.Data.LookInfo lookInfo = new DriftwoodIsland.Data.LookInfo();
                    ProtoReader.NoteObject(lookInfo, source);
                    value = lookInfo;
                }
                string text = source.ReadString();
                if (text != null) {
                    value.ArmEquipedIconId = text;
                }
                break;
            }
            default: {
                if (value == null) {
                    DriftwoodIsland.Data.LookInfo lookInfo = new DriftwoodIsland.Data.LookInfo();
                    ProtoReader.NoteObject(lookInfo, source);
                    value = lookInfo;
                }
                // Any field other than 1 to 5 is consumed and discarded.
                source.SkipField();
                break;
            }
            }
        }
        // A message with no fields returns a new, registered LookInfo rather than null.
        if (value == null) {
            DriftwoodIsland.Data.LookInfo lookInfo = new DriftwoodIsland.Data.LookInfo();
            ProtoReader.NoteObject(lookInfo, source);
            value = lookInfo;
        }
        return value;
    }
    /// <summary>
    /// Writes Days, Hours, Minutes and Seconds as varint fields 1 to 4 and does not normalize
    /// between units. Example: Hours 3 and Minutes 90 produce header 16 then 3, and header 24 then
    /// 90; the 90 minutes stay 90 rather than becoming another hour.
    /// </summary>
    private static void Write(DriftwoodIsland.Data.Duration value, ProtoBuf.ProtoWriter dest) {
        if (value.GetType() != typeof(DriftwoodIsland.Data.Duration)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(DriftwoodIsland.Data.Duration), value.GetType());
        }
        // A zero component is omitted entirely, so an all-zero Duration writes no fields.
        int days = value.Days;
        if (days != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(days, dest);
        }
        int hours = value.Hours;
        if (hours != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(hours, dest);
        }
        int minutes = value.Minutes;
        if (minutes != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(minutes, dest);
        }
        int seconds = value.Seconds;
        if (seconds != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(seconds, dest);
        }
    }
    /// <summary>
    /// Reads fields 1 to 4 into Days, Hours, Minutes and Seconds and overwrites only the components
    /// present. A component that Write omitted as zero is absent here, so the instance's existing
    /// value for it stays.
    /// </summary>
    private static DriftwoodIsland.Data.Duration Read(DriftwoodIsland.Data.Duration value, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
            case 1: {
                if (value == null) {
                    DriftwoodIsland.Data.Duration duration = new DriftwoodIsland.Data.Duration();
                    ProtoReader.NoteObject(duration, source);
                    value = duration;
                }
                int days = source.ReadInt32();
                value.Days = days;
                break;
            }
            case 2: {
                if (value == null) {
                    DriftwoodIsland.Data.Duration duration = new DriftwoodIsland.Data.Duration();
                    ProtoReader.NoteObject(duration, source);
                    value = duration;
                }
                // Cases 2 to 4 reuse a local named days but assign Hours, Minutes and Seconds
                // respectively.
                int days = source.ReadInt32();
                value.Hours = days;
                break;
            }
            case 3: {
                if (value == null) {
                    DriftwoodIsland.Data.Duration duration = new DriftwoodIsland.Data.Duration();
                    ProtoReader.NoteObject(duration, source);
                    value = duration;
                }
                int days = source.ReadInt32();
                value.Minutes = days;
                break;
            }
            case 4: {
                if (value == null) {
                    DriftwoodIsland.Data.Duration duration = new DriftwoodIsland.Data.Duration();
                    ProtoReader.NoteObject(duration, source);
                    value = duration;
                }
                int days = source.ReadInt32();
                value.Seconds = days;
                break;
            }
            default: {
                if (value == null) {
                    DriftwoodIsland.Data.Duration duration = new DriftwoodIsland.Data.Duration();
                    ProtoReader.NoteObject(duration, source);
                    value = duration;
                }
                // Fields beyond 4 are skipped, so data with extra fields still reads into the four
                // known components.
                source.SkipField();
                break;
            }
            }
        }
        // An empty message, which is what Write produces for an all-zero Duration, reads back as a
        // new Duration rather than null.
        if (value == null) {
            DriftwoodIsland.Data.Duration duration = new DriftwoodIsland.Data.Duration();
            ProtoReader.NoteObject(duration, source);
            value = duration;
        }
        return value;
    }
}
