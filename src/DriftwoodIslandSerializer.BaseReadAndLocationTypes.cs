/*
 * Reads and writes a family of game data classes in the protobuf wire format using protobuf-net,
 * with one static Read or Write overload per class. The overloads call one another, and the static
 * type of the first argument decides which overload, and so which field layout, is used. Each Read
 * loops over field headers, creates its target only when the first header arrives, registers it
 * with the reader for reference tracking, and assigns only values the reader actually produced.
 * Inheritance is stored by nesting: the base-class writers here write a subclass's data as a
 * sub-message under a reserved field number before their own fields, and the base readers, on
 * meeting that number, switch to the subclass instance and recurse. Object members go through
 * BclHelpers net-object calls with AsReference, so an instance shared by several objects is
 * written once and comes back shared.
 */
using System.Collections.Generic;
using System;

public sealed partial class DriftwoodIslandSerializer : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Reads a Base message, or one of its subclasses, into obj and returns the instance that now
    /// holds the data. That instance can differ from the obj passed in when a subclass field
    /// upgrades it, so callers must use the return value; pass null to have an instance created.
    /// Fields 1 to 4, 10, 11, 20 and 30 fill Base's own members, 400 to 408 carry subclass data,
    /// and any other number is skipped so an unrecognised field does not stop the read.
    /// </summary>
    static DriftwoodIsland.Data.Base Read(DriftwoodIsland.Data.Base obj, ProtoBuf.ProtoReader reader) {
        int num;
        // ReadFieldHeader returns 0 at the end of the current message or sub-message, which ends
        // the loop; each case ends with continue to fetch the next header.
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                default:
                    // Even an unrecognised field creates the object, so a message holding only
                    // such fields still yields a registered instance.
                    if (obj == null) {
                        var _ = new DriftwoodIsland.Data.Base();
                        // NoteObject registers the new instance straight after construction and
                        // before any of its fields are read, so a reference to it met later in the
                        // stream, including from inside its own nested fields, resolves to this
                        // same object.
                        ProtoBuf.ProtoReader.NoteObject(_, reader);
                        obj = _;
                    }
                    // SkipField consumes the field's payload whatever its wire type, leaving the
                    // reader at the next header.
                    reader.SkipField();
                    continue;
                case 1:
                    if (obj == null) {
                        var _ = new DriftwoodIsland.Data.Base();
                        ProtoBuf.ProtoReader.NoteObject(_, reader);
                        obj = _;
                    }
                    {
                        var _string = reader.ReadString();
                        // Only a non-null string is assigned, so otherwise the existing Id is
                        // kept.
                        if (_string != null) {
                            obj.Id = _string;
                        }
                    }
                    continue;
                case 2:
                    if (obj == null) {
                        var _ = new DriftwoodIsland.Data.Base();
                        ProtoBuf.ProtoReader.NoteObject(_, reader);
                        obj = _;
                    }
                    {
                        var _string = reader.ReadString();
                        if (_string != null) {
                            obj.Group = _string;
                        }
                    }
                    continue;
                case 3:
                    if (obj == null) {
                        var _ = new DriftwoodIsland.Data.Base();
                        ProtoBuf.ProtoReader.NoteObject(_, reader);
                        obj = _;
                    }
                    {
                        // The current Lock is handed in so incoming data can be read into it, and
                        // with AsReference a Lock already seen earlier in the stream comes back as
                        // that shared instance. A null result leaves the existing Lock in place.
                        var _other = (DriftwoodIsland.Data.Lock) ProtoBuf.BclHelpers.ReadNetObject(obj.Lock, reader, 48, typeof(DriftwoodIsland.Data.Lock), ProtoBuf.BclHelpers.NetObjectOptions.AsReference);
                        if (_other != null) {
                            obj.Lock = _other;
                        }
                    }
                    continue;
                case 4:
                    if (obj == null) {
                        var _ = new DriftwoodIsland.Data.Base();
                        ProtoBuf.ProtoReader.NoteObject(_, reader);
                        obj = _;
                    }
                    {
                        var _string = reader.ReadString();
                        if (_string != null) {
                            obj.Generated = _string;
                        }
                    }
                    continue;
                case 10:
                    if (obj == null) {
                        var _ = new DriftwoodIsland.Data.Base();
                        ProtoBuf.ProtoReader.NoteObject(_, reader);
                        obj = _;
                    }
                    // Scalars are assigned directly, so if field 10 appears more than once, the
                    // last value read wins.
                    obj.IsNew = reader.ReadBoolean();
                    continue;
                case 11:
                    if (obj == null) {
                        var _ = new DriftwoodIsland.Data.Base();
                        ProtoBuf.ProtoReader.NoteObject(_, reader);
                        obj = _;
                    }
                    // Same last-one-wins rule for UseCount; ReadInt32 takes whichever integer
                    // encoding the header's wire type announces.
                    obj.UseCount = reader.ReadInt32();
                    continue;
                case 20:
                    if (obj == null) {
                        var _ = new DriftwoodIsland.Data.Base();
                        ProtoBuf.ProtoReader.NoteObject(_, reader);
                        obj = _;
                    }
                    // ReadDateTime decodes protobuf-net's own DateTime layout, and CreationTime is
                    // overwritten each time field 20 appears.
                    obj.CreationTime = ProtoBuf.BclHelpers.ReadDateTime(reader);
                    continue;
                case 30:
                    if (obj == null) {
                        var _ = new DriftwoodIsland.Data.Base();
                        ProtoBuf.ProtoReader.NoteObject(_, reader);
                        obj = _;
                    }
                    {
                        // _list starts as the current Memory list and __list remembers it, so
                        // after reading the code can tell whether a new list had to be created.
                        var _list = obj.Memory;
                        var __list = _list;
                        if (_list == null) {
                            _list = new List<string>();
                        }
                        // Each string of the repeated field carries its own header. The outer loop
                        // has already consumed the first header, so the do-while reads that string
                        // at once, and TryReadFieldHeader consumes the next header only when it is
                        // also field 30. Example: three adjacent field-30 entries "a", "b", "c"
                        // are all appended in one pass; if another field sits between them, the
                        // later entries come back through this case on a later pass and are still
                        // appended.
                        var _fieldNumber = reader.FieldNumber;
                        do {
                            _list.Add(reader.ReadString());
                        } while (reader.TryReadFieldHeader(_fieldNumber));
                        // _other is null when the strings went into the existing list, so Memory
                        // is reassigned only when a new list was made; an existing Memory is
                        // extended, never replaced.
                        System.Collections.Generic.List<string> _other = ((System.Object) __list == (System.Object) _list) ? null : _list;
                        if (_other != null) {
                            obj.Memory = _other;
                        }
                    }
                    continue;
                case 400:
                    // Subclass data for Location. If obj already exists as something other than a
                    // Location, for instance a plain Base made by base fields read earlier, a
                    // Location is created and registered, and Merge carries the data already read
                    // over to it so nothing is lost; the result replaces obj. If obj is null it
                    // stays null and the Location overload receives null.
                    if (obj != null && !(obj is DriftwoodIsland.Data.Location)) {
                        var _ = obj;
                        var _new = new DriftwoodIsland.Data.Location();
                        ProtoBuf.ProtoReader.NoteObject(_new, reader);
                        obj = (DriftwoodIsland.Data.Base) ProtoBuf.ProtoReader.Merge(reader, _, _new);
                    }
                    {
                        // The cast cannot fail here, because obj is now either a Location or null.
                        var _item = (DriftwoodIsland.Data.Location) obj;
                        // StartSubItem confines the reader to the nested message so the Location
                        // overload's header loop stops at that message's end, and EndSubItem must
                        // receive this token to return to the outer message. The returned instance
                        // becomes obj, so base fields that follow are stored on the subclass.
                        var _token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var _newItem = Read(_item, reader);
                        ProtoBuf.ProtoReader.EndSubItem(_token, reader);
                        obj = _newItem;
                    }
                    continue;
                case 401:
                    // Same upgrade-and-recurse steps as field 400, this time for Item. If obj is
                    // already a different subclass, for example a Location from an earlier field
                    // 400, it too is merged into a new Item.
                    if (obj != null && !(obj is DriftwoodIsland.Data.Item)) {
                        var _ = obj;
                        var _new = new DriftwoodIsland.Data.Item();
                        ProtoBuf.ProtoReader.NoteObject(_new, reader);
                        obj = (DriftwoodIsland.Data.Base) ProtoBuf.ProtoReader.Merge(reader, _, _new);
                    }
                    {
                        var _item = (DriftwoodIsland.Data.Item) obj;
                        var _token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var _newItem = Read(_item, reader);
                        ProtoBuf.ProtoReader.EndSubItem(_token, reader);
                        obj = _newItem;
                    }
                    continue;
                case 402:
                    // Same steps for Person; cases 403 to 408 repeat them for Recipe, Slot, Map,
                    // Camp, Search and Discover.
                    if (obj != null && !(obj is DriftwoodIsland.Data.Person)) {
                        var _ = obj;
                        var _new = new DriftwoodIsland.Data.Person();
                        ProtoBuf.ProtoReader.NoteObject(_new, reader);
                        obj = (DriftwoodIsland.Data.Base) ProtoBuf.ProtoReader.Merge(reader, _, _new);
                    }
                    {
                        var _item = (DriftwoodIsland.Data.Person) obj;
                        var _token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var _newItem = Read(_item, reader);
                        ProtoBuf.ProtoReader.EndSubItem(_token, reader);
                        obj = _newItem;
                    }
                    continue;
                case 403:
                    if (obj != null && !(obj is DriftwoodIsland.Data.Recipe)) {
                        var _ = obj;
                        var _new = new DriftwoodIsland.Data.Recipe();
                        ProtoBuf.ProtoReader.NoteObject(_new, reader);
                        obj = (DriftwoodIsland.Data.Base) ProtoBuf.ProtoReader.Merge(reader, _, _new);
                    }
                    {
                        var _item = (DriftwoodIsland.Data.Recipe) obj;
                        var _token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var _newItem = Read(_item, reader);
                        ProtoBuf.ProtoReader.EndSubItem(_token, reader);
                        obj = _newItem;
                    }
                    continue;
                case 404:
                    if (obj != null && !(obj is DriftwoodIsland.Data.Slot)) {
                        var _ = obj;
                        var _new = new DriftwoodIsland.Data.Slot();
                        ProtoBuf.ProtoReader.NoteObject(_new, reader);
                        obj = (DriftwoodIsland.Data.Base) ProtoBuf.ProtoReader.Merge(reader, _, _new);
                    }
                    {
                        var _item = (DriftwoodIsland.Data.Slot) obj;
                        var _token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var _newItem = Read(_item, reader);
                        ProtoBuf.ProtoReader.EndSubItem(_token, reader);
                        obj = _newItem;
                    }
                    continue;
                case 405:
                    if (obj != null && !(obj is DriftwoodIsland.Data.Map)) {
                        var _ = obj;
                        var _new = new DriftwoodIsland.Data.Map();
                        ProtoBuf.ProtoReader.NoteObject(_new, reader);
                        obj = (DriftwoodIsland.Data.Base) ProtoBuf.ProtoReader.Merge(reader, _, _new);
                    }
                    {
                        var _item = (DriftwoodIsland.Data.Map) obj;
                        var _token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var _newItem = Read(_item, reader);
                        ProtoBuf.ProtoReader.EndSubItem(_token, reader);
                        obj = _newItem;
                    }
                    continue;
                case 406:
                    if (obj != null && !(obj is DriftwoodIsland.Data.Camp)) {
                        var _ = obj;
                        var _new = new DriftwoodIsland.Data.Camp();
                        ProtoBuf.ProtoReader.NoteObject(_new, reader);
                        obj = (DriftwoodIsland.Data.Base) ProtoBuf.ProtoReader.Merge(reader, _, _new);
                    }
                    {
                        var _item = (DriftwoodIsland.Data.Camp) obj;
                        var _token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var _newItem = Read(_item, reader);
                        ProtoBuf.ProtoReader.EndSubItem(_token, reader);
                        obj = _newItem;
                    }
                    continue;
                case 407:
                    if (obj != null && !(obj is DriftwoodIsland.Data.Search)) {
                        var _ = obj;
                        var _new = new DriftwoodIsland.Data.Search();
                        ProtoBuf.ProtoReader.NoteObject(_new, reader);
                        obj = (DriftwoodIsland.Data.Base) ProtoBuf.ProtoReader.Merge(reader, _, _new);
                    }
                    {
                        var _item = (DriftwoodIsland.Data.Search) obj;
                        var _token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var _newItem = Read(_item, reader);
                        ProtoBuf.ProtoReader.EndSubItem(_token, reader);
                        obj = _newItem;
                    }
                    continue;
                case 408:
                    if (obj != null && !(obj is DriftwoodIsland.Data.Discover)) {
                        var _ = obj;
                        var _new = new DriftwoodIsland.Data.Discover();
                        ProtoBuf.ProtoReader.NoteObject(_new, reader);
                        obj = (DriftwoodIsland.Data.Base) ProtoBuf.ProtoReader.Merge(reader, _, _new);
                    }
                    {
                        var _item = (DriftwoodIsland.Data.Discover) obj;
                        var _token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var _newItem = Read(_item, reader);
                        ProtoBuf.ProtoReader.EndSubItem(_token, reader);
                        obj = _newItem;
                    }
                    continue;
            }
        }
        // obj is still null here only when no header arrived at all, so an empty message still
        // yields a registered Base.
        if (obj == null) {
            var _ = new DriftwoodIsland.Data.Base();
            ProtoBuf.ProtoReader.NoteObject(_, reader);
            obj = _;
        }
        return obj;
    }
    /// <summary>
    /// Writes a Build's own fields. obj must not be null, since GetType on null throws. The
    /// exact-type check rejects any subclass of Build, because this writer has no field reserved
    /// for one.
    /// </summary>
    static void Write(DriftwoodIsland.Data.Build obj, ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(DriftwoodIsland.Data.Build)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DriftwoodIsland.Data.Build), obj.GetType());
        DriftwoodIsland.Data.Tier _tier = obj.Tier;
        // A null Tier writes nothing, so on reading the field is absent and Tier keeps whatever
        // the new object holds.
        if (_tier != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            // With AsReference, a Tier shared by several objects is written once and referred back
            // to afterwards; UseConstructor makes the reader build it through its constructor.
            ProtoBuf.BclHelpers.WriteNetObject(_tier, writer, 52, ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
        }
        List<DriftwoodIsland.Data.ItemAmount> _parts = obj.Parts;
        if (_parts != null) {
            // Each element is written under its own field-5 header, so the reader sees a run of
            // field-5 entries; a null or an empty Parts writes nothing, and the two read back the
            // same way.
            foreach (var _part in _parts) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.StartGroup, writer);
                ProtoBuf.BclHelpers.WriteNetObject(_part, writer, 46, ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
            }
        }
    }
    /// <summary>
    /// Mirrors Write(Build): field 2 is the Tier reference, field 5 the repeated Parts, and any
    /// other field is skipped. The object is created when the first header arrives and registered
    /// before its fields are read.
    /// </summary>
    static DriftwoodIsland.Data.Build Read(DriftwoodIsland.Data.Build obj, ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                default:
                    if (obj == null) {
                        var _ = new DriftwoodIsland.Data.Build();
                        ProtoBuf.ProtoReader.NoteObject(_, reader);
                        obj = _;
                    }
                    reader.SkipField();
                    continue;
                case 2:
                    if (obj == null) {
                        var _ = new DriftwoodIsland.Data.Build();
                        ProtoBuf.ProtoReader.NoteObject(_, reader);
                        obj = _;
                    }
                    {
                        // The existing Tier is passed in to be read into, and the type key and
                        // options match the writer's, which reference tracking needs in order to
                        // line up.
                        var _other = (DriftwoodIsland.Data.Tier) ProtoBuf.BclHelpers.ReadNetObject(obj.Tier, reader, 52, typeof(DriftwoodIsland.Data.Tier), ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
                        if (_other != null) {
                            obj.Tier = _other;
                        }
                    }
                    continue;
                case 5:
                    if (obj == null) {
                        var _ = new DriftwoodIsland.Data.Build();
                        ProtoBuf.ProtoReader.NoteObject(_, reader);
                        obj = _;
                    }
                    {
                        // Same keep-or-create pattern as Memory in Read(Base): Parts is reassigned
                        // only if it was null and a list had to be made.
                        var _list = obj.Parts;
                        var __list = _list;
                        if (_list == null) {
                            _list = new List<DriftwoodIsland.Data.ItemAmount>();
                        }
                        var _fieldNumber = reader.FieldNumber;
                        do {
                            // Each element is read starting from null, so every entry is a freshly
                            // read or back-referenced ItemAmount rather than data merged into an
                            // existing list element.
                            _list.Add((DriftwoodIsland.Data.ItemAmount) ProtoBuf.BclHelpers.ReadNetObject(null, reader, 46, typeof(DriftwoodIsland.Data.ItemAmount), ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor));
                        } while (reader.TryReadFieldHeader(_fieldNumber));
                        System.Collections.Generic.List<DriftwoodIsland.Data.ItemAmount> _other = ((System.Object) __list == (System.Object) _list) ? null : _list;
                        if (_other != null) {
                            obj.Parts = _other;
                        }
                    }
                    continue;
            }
        }
        if (obj == null) {
            var _ = new DriftwoodIsland.Data.Build();
            ProtoBuf.ProtoReader.NoteObject(_, reader);
            obj = _;
        }
        return obj;
    }
    /// <summary>
    /// Writes only the Item reference under field 1; the exact-type check rejects subclasses of
    /// Consume.
    /// </summary>
    static void Write(DriftwoodIsland.Data.Consume obj, ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(DriftwoodIsland.Data.Consume)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DriftwoodIsland.Data.Consume), obj.GetType());
        DriftwoodIsland.Data.Item _item = obj.Item;
        if (_item != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            // Unlike the other references here, no type key is given (-1) and DynamicType is set,
            // so the concrete class of the stored Item is recorded with the data itself.
            ProtoBuf.BclHelpers.WriteNetObject(_item, writer, -1, ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.DynamicType | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
        }
    }
    static DriftwoodIsland.Data.Consume Read(DriftwoodIsland.Data.Consume obj, ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                default:
                    if (obj == null) {
                        var _ = new DriftwoodIsland.Data.Consume();
                        ProtoBuf.ProtoReader.NoteObject(_, reader);
                        obj = _;
                    }
                    reader.SkipField();
                    continue;
                case 1:
                    if (obj == null) {
                        var _ = new DriftwoodIsland.Data.Consume();
                        ProtoBuf.ProtoReader.NoteObject(_, reader);
                        obj = _;
                    }
                    {
                        // The null type matches the DynamicType write: the class is taken from the
                        // stream, so the object returned may be of a class derived from Item.
                        var _other = (DriftwoodIsland.Data.Item) ProtoBuf.BclHelpers.ReadNetObject(obj.Item, reader, -1, null, ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.DynamicType | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
                        if (_other != null) {
                            obj.Item = _other;
                        }
                    }
                    continue;
            }
        }
        if (obj == null) {
            var _ = new DriftwoodIsland.Data.Consume();
            ProtoBuf.ProtoReader.NoteObject(_, reader);
            obj = _;
        }
        return obj;
    }
    /// <summary>
    /// Writes the Slot reference under field 1; a class derived from FriendExplore is rejected by
    /// the exact-type check.
    /// </summary>
    static void Write(DriftwoodIsland.Data.FriendExplore obj, ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(DriftwoodIsland.Data.FriendExplore)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DriftwoodIsland.Data.FriendExplore), obj.GetType());
        DriftwoodIsland.Data.MapSlot _slot = obj.Slot;
        if (_slot != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.BclHelpers.WriteNetObject(_slot, writer, 50, ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
        }
    }
    /// <summary>
    /// Reads field 1 into Slot and skips the rest. This overload is also what Read(Explore) calls
    /// for the nested field-625 message.
    /// </summary>
    static DriftwoodIsland.Data.FriendExplore Read(DriftwoodIsland.Data.FriendExplore obj, ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                default:
                    if (obj == null) {
                        var _ = new DriftwoodIsland.Data.FriendExplore();
                        ProtoBuf.ProtoReader.NoteObject(_, reader);
                        obj = _;
                    }
                    reader.SkipField();
                    continue;
                case 1:
                    if (obj == null) {
                        var _ = new DriftwoodIsland.Data.FriendExplore();
                        ProtoBuf.ProtoReader.NoteObject(_, reader);
                        obj = _;
                    }
                    {
                        var _other = (DriftwoodIsland.Data.MapSlot) ProtoBuf.BclHelpers.ReadNetObject(obj.Slot, reader, 50, typeof(DriftwoodIsland.Data.MapSlot), ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
                        if (_other != null) {
                            obj.Slot = _other;
                        }
                    }
                    continue;
            }
        }
        if (obj == null) {
            var _ = new DriftwoodIsland.Data.FriendExplore();
            ProtoBuf.ProtoReader.NoteObject(_, reader);
            obj = _;
        }
        return obj;
    }
    /// <summary>
    /// Writes an Explore. When obj is a FriendExplore, its own data goes first as a length-prefixed
    /// sub-message under field 625, and the Explore fields then follow in the outer message. Any
    /// other class derived from Explore throws.
    /// </summary>
    static void Write(DriftwoodIsland.Data.Explore obj, ProtoBuf.ProtoWriter writer) {
        if (obj is DriftwoodIsland.Data.FriendExplore) {
            var _item = obj as DriftwoodIsland.Data.FriendExplore;
            ProtoBuf.ProtoWriter.WriteFieldHeader(625, ProtoBuf.WireType.String, writer);
            // StartSubItem with a null instance opens a nested message whose length EndSubItem
            // fills in, and the token pairs the two calls.
            var _token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
            Write(_item, writer);
            ProtoBuf.ProtoWriter.EndSubItem(_token, writer);
        } else if (obj.GetType() != typeof(DriftwoodIsland.Data.Explore)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DriftwoodIsland.Data.Explore), obj.GetType());
        // Explore's own fields come after the field-625 block, so a reader meets 625 first and
        // creates the FriendExplore before any Explore field, without going through the Merge
        // path.
        DriftwoodIsland.Data.Discover _discover = obj.Discover;
        if (_discover != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.BclHelpers.WriteNetObject(_discover, writer, 50, ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
        }
        DriftwoodIsland.Data.Search _search = obj.Search;
        if (_search != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.BclHelpers.WriteNetObject(_search, writer, 50, ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
        }
    }
    /// <summary>
    /// Reads an Explore, switching to a FriendExplore when field 625 appears; the return value must
    /// be used because it may be a different instance than the one passed in.
    /// </summary>
    static DriftwoodIsland.Data.Explore Read(DriftwoodIsland.Data.Explore obj, ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                default:
                    if (obj == null) {
                        var _ = new DriftwoodIsland.Data.Explore();
                        ProtoBuf.ProtoReader.NoteObject(_, reader);
                        obj = _;
                    }
                    reader.SkipField();
                    continue;
                case 1:
                    if (obj == null) {
                        var _ = new DriftwoodIsland.Data.Explore();
                        ProtoBuf.ProtoReader.NoteObject(_, reader);
                        obj = _;
                    }
                    {
                        var _other = (DriftwoodIsland.Data.Discover) ProtoBuf.BclHelpers.ReadNetObject(obj.Discover, reader, 50, typeof(DriftwoodIsland.Data.Discover), ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
                        if (_other != null) {
                            obj.Discover = _other;
                        }
                    }
                    continue;
                case 2:
                    if (obj == null) {
                        var _ = new DriftwoodIsland.Data.Explore();
                        ProtoBuf.ProtoReader.NoteObject(_, reader);
                        obj = _;
                    }
                    {
                        var _other = (DriftwoodIsland.Data.Search) ProtoBuf.BclHelpers.ReadNetObject(obj.Search, reader, 50, typeof(DriftwoodIsland.Data.Search), ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
                        if (_other != null) {
                            obj.Search = _other;
                        }
                    }
                    continue;
                case 625:
                    // If field 625 arrives after Explore fields, obj is already a plain Explore,
                    // and Merge moves its Discover and Search onto the new FriendExplore before
                    // the nested data is read into it.
                    if (obj != null && !(obj is DriftwoodIsland.Data.FriendExplore)) {
                        var _ = obj;
                        var _new = new DriftwoodIsland.Data.FriendExplore();
                        ProtoBuf.ProtoReader.NoteObject(_new, reader);
                        obj = (DriftwoodIsland.Data.Explore) ProtoBuf.ProtoReader.Merge(reader, _, _new);
                    }
                    {
                        var _item = (DriftwoodIsland.Data.FriendExplore) obj;
                        var _token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var _newItem = Read(_item, reader);
                        ProtoBuf.ProtoReader.EndSubItem(_token, reader);
                        obj = _newItem;
                    }
                    continue;
            }
        }
        if (obj == null) {
            var _ = new DriftwoodIsland.Data.Explore();
            ProtoBuf.ProtoReader.NoteObject(_, reader);
            obj = _;
        }
        return obj;
    }
    /// <summary>
    /// Resource adds no fields, so only the exact-type check runs. Nested under Item, this writes
    /// an empty sub-message whose presence alone marks the object as a Resource.
    /// </summary>
    static void Write(DriftwoodIsland.Data.Resource obj, ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(DriftwoodIsland.Data.Resource)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DriftwoodIsland.Data.Resource), obj.GetType());
    }
    /// <summary>
    /// Every field is skipped, but the object is still created and registered, at the first header
    /// or after the loop when none arrive, so an empty sub-message yields a Resource.
    /// </summary>
    static DriftwoodIsland.Data.Resource Read(DriftwoodIsland.Data.Resource obj, ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            if (obj == null) {
                var _ = new DriftwoodIsland.Data.Resource();
                ProtoBuf.ProtoReader.NoteObject(_, reader);
                obj = _;
            }
            reader.SkipField();
        }
        if (obj == null) {
            var _ = new DriftwoodIsland.Data.Resource();
            ProtoBuf.ProtoReader.NoteObject(_, reader);
            obj = _;
        }
        return obj;
    }
    /// <summary>
    /// The subclass checks run in order and the first match wins, writing that class under its
    /// field (Resource 450, Food 451, Buff 452, Tool 453, Key 454, Part 455, Hat 456) as a nested
    /// message ahead of Item's own fields. An object that matches none of them and is not exactly
    /// an Item throws.
    /// </summary>
    static void Write(DriftwoodIsland.Data.Item obj, ProtoBuf.ProtoWriter writer) {
        if (obj is DriftwoodIsland.Data.Resource) {
            var _item = obj as DriftwoodIsland.Data.Resource;
            ProtoBuf.ProtoWriter.WriteFieldHeader(450, ProtoBuf.WireType.String, writer);
            var _token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
            Write(_item, writer);
            ProtoBuf.ProtoWriter.EndSubItem(_token, writer);
        } else if (obj is DriftwoodIsland.Data.Food) {
            var _item = obj as DriftwoodIsland.Data.Food;
            ProtoBuf.ProtoWriter.WriteFieldHeader(451, ProtoBuf.WireType.String, writer);
            var _token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
            Write(_item, writer);
            ProtoBuf.ProtoWriter.EndSubItem(_token, writer);
        } else if (obj is DriftwoodIsland.Data.Buff) {
            var _item = obj as DriftwoodIsland.Data.Buff;
            ProtoBuf.ProtoWriter.WriteFieldHeader(452, ProtoBuf.WireType.String, writer);
            var _token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
            Write(_item, writer);
            ProtoBuf.ProtoWriter.EndSubItem(_token, writer);
        } else if (obj is DriftwoodIsland.Data.Tool) {
            var _item = obj as DriftwoodIsland.Data.Tool;
            ProtoBuf.ProtoWriter.WriteFieldHeader(453, ProtoBuf.WireType.String, writer);
            var _token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
            Write(_item, writer);
            ProtoBuf.ProtoWriter.EndSubItem(_token, writer);
        } else if (obj is DriftwoodIsland.Data.Key) {
            var _item = obj as DriftwoodIsland.Data.Key;
            ProtoBuf.ProtoWriter.WriteFieldHeader(454, ProtoBuf.WireType.String, writer);
            var _token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
            Write(_item, writer);
            ProtoBuf.ProtoWriter.EndSubItem(_token, writer);
        } else if (obj is DriftwoodIsland.Data.Part) {
            var _item = obj as DriftwoodIsland.Data.Part;
            ProtoBuf.ProtoWriter.WriteFieldHeader(455, ProtoBuf.WireType.String, writer);
            var _token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
            Write(_item, writer);
            ProtoBuf.ProtoWriter.EndSubItem(_token, writer);
        } else if (obj is DriftwoodIsland.Data.Hat) {
            var _item = obj as DriftwoodIsland.Data.Hat;
            ProtoBuf.ProtoWriter.WriteFieldHeader(456, ProtoBuf.WireType.String, writer);
            var _token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
            Write(_item, writer);
            ProtoBuf.ProtoWriter.EndSubItem(_token, writer);
        } else if (obj.GetType() != typeof(DriftwoodIsland.Data.Item)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DriftwoodIsland.Data.Item), obj.GetType());
        // Item's own fields follow the subclass block: Amount, Duration, DescriptionInfo and
        // IconInfo as fields 1 to 4, each left out when null and each written as a tracked
        // reference under its own type key.
        DriftwoodIsland.Data.Amount _amount = obj.Amount;
        if (_amount != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.BclHelpers.WriteNetObject(_amount, writer, 46, ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
        }
        DriftwoodIsland.Data.Duration _duration = obj.Duration;
        if (_duration != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.BclHelpers.WriteNetObject(_duration, writer, 45, ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
        }
        DriftwoodIsland.Data.DescriptionInfo _descriptionInfo = obj.DescriptionInfo;
        if (_descriptionInfo != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            ProtoBuf.BclHelpers.WriteNetObject(_descriptionInfo, writer, 42, ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
        }
        DriftwoodIsland.Data.IconInfo _iconInfo = obj.IconInfo;
        if (_iconInfo != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
            ProtoBuf.BclHelpers.WriteNetObject(_iconInfo, writer, 43, ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
        }
    }
}
