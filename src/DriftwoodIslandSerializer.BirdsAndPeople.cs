/*
 * Converts three game data types to and from protobuf wire format using protobuf-net's low-level
 * ProtoReader and ProtoWriter, with each member tied to a fixed field number. Write methods check
 * the exact runtime type, skip members that hold their default value, and send nested objects
 * through BclHelpers net-object calls with reference tracking. Read methods loop over field
 * headers and create the target object only when the first field arrives. They register each new
 * object with the reader before reading nested content, and skip unknown fields. A Bird travels
 * inside its Person message as a field-800 sub-item written before the Person's own fields, and
 * the Person reader switches to a Bird when it meets that field. Enum values are translated
 * through explicit switches, so the wire numbers are fixed here rather than taken from the enums'
 * underlying values.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class DriftwoodIslandSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Reads a single RarityType value from the current field; the incoming value parameter is not
    /// consulted, and the result depends only on the integer read from the stream.
    /// </summary>
    private static DriftwoodIsland.Data.RarityType Read(DriftwoodIsland.Data.RarityType value, ProtoBuf.ProtoReader reader)
    {
        DriftwoodIsland.Data.RarityType result = default(DriftwoodIsland.Data.RarityType);
        // The wire carries a plain Int32 varint; the switch below turns it back into an enum
        // member, so for example raw 2 yields unique.
        int raw = reader.ReadInt32();
        switch (raw)
        {

            case ((int)(0)):
                result = DriftwoodIsland.Data.RarityType.normal;
                break;
            case ((int)(1)):
                result = DriftwoodIsland.Data.RarityType.rare;
                break;
            case ((int)(2)):
                result = DriftwoodIsland.Data.RarityType.unique;
                break;
            default:
                // Any number outside 0 to 2 raises the reader's enum exception instead of
                // returning a default, so a stream with a newer rarity value fails loudly here.
                reader.ThrowEnumException(typeof(DriftwoodIsland.Data.RarityType), raw);
                break;
        }
        // Only reached with a mapped value, because the default branch throws.
        return result;
    }

    /// <summary>
    /// Writes a Bird's own fields, 1 to 3, into whatever sub-item the caller has opened; the Person
    /// writer calls it inside field 800 before writing the shared Person fields.
    /// </summary>
    private static void Write(DriftwoodIsland.Data.Bird obj, ProtoBuf.ProtoWriter writer)
    {
        // Only the exact Bird type is accepted; a further subclass would lose its extra members,
        // so it raises an unexpected-subtype error instead.
        if ((object)(obj.GetType()) != (object)(typeof(DriftwoodIsland.Data.Bird)))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(DriftwoodIsland.Data.Bird), obj.GetType());
        }
        DriftwoodIsland.Data.SkillType skillType = obj.Type;
        // Forage is treated as the default and is omitted from the stream; the reader leaves Type
        // unassigned when field 1 is absent, so the Bird keeps whatever value its constructor gave
        // it.
        if ((global::DriftwoodIsland.Data.SkillType.Forage != skillType))
        {
            ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            // Explicit mapping fixes the wire numbers: Forage 0, Hack 1, Heal 2, Build 3, Guard 4,
            // Explore 5. Reordering the enum therefore does not change saved data, but a new enum
            // member needs a case here and in the reader, or it throws.
            switch (((DriftwoodIsland.Data.SkillType)(skillType)))
            {

                case DriftwoodIsland.Data.SkillType.Forage:
                    ProtoWriter.WriteInt32(((int)(0)), writer);
                    break;
                case DriftwoodIsland.Data.SkillType.Hack:
                    ProtoWriter.WriteInt32(((int)(1)), writer);
                    break;
                case DriftwoodIsland.Data.SkillType.Heal:
                    ProtoWriter.WriteInt32(((int)(2)), writer);
                    break;
                case DriftwoodIsland.Data.SkillType.Build:
                    ProtoWriter.WriteInt32(((int)(3)), writer);
                    break;
                case DriftwoodIsland.Data.SkillType.Guard:
                    ProtoWriter.WriteInt32(((int)(4)), writer);
                    break;
                case DriftwoodIsland.Data.SkillType.Explore:
                    ProtoWriter.WriteInt32(((int)(5)), writer);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(writer, ((object)(skillType)));
                    break;
            }
        }
        DriftwoodIsland.Data.RarityType rarity = obj.Rarity;
        // normal plays the default role for rarity and is skipped, the same way Forage is for the
        // skill type.
        if ((global::DriftwoodIsland.Data.RarityType.normal != rarity))
        {
            ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            // Wire values match the standalone RarityType reader above: normal 0, rare 1, unique
            // 2.
            switch (((DriftwoodIsland.Data.RarityType)(rarity)))
            {

                case DriftwoodIsland.Data.RarityType.normal:
                    ProtoWriter.WriteInt32(((int)(0)), writer);
                    break;
                case DriftwoodIsland.Data.RarityType.rare:
                    ProtoWriter.WriteInt32(((int)(1)), writer);
                    break;
                case DriftwoodIsland.Data.RarityType.unique:
                    ProtoWriter.WriteInt32(((int)(2)), writer);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(writer, ((object)(rarity)));
                    break;
            }
        }
        // A null Points writes nothing, so on reading the property stays as the constructor left
        // it.
        DriftwoodIsland.Data.ItemAmount points = obj.Points;
        if ((null != points))
        {
            ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            // AsReference lets the same instance appear once on the wire and be referenced
            // afterwards; UseConstructor has the reader build new instances through the type's
            // constructor.
            ProtoBuf.BclHelpers.WriteNetObject(((object)(points)), writer, ((int)(46)), ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
        }
    }

    /// <summary>
    /// Reads Bird fields until the end of the current message or sub-item. When called from the
    /// Person reader, obj may already be the Bird being filled, in which case fields are applied to
    /// it rather than to a new object.
    /// </summary>
    private static DriftwoodIsland.Data.Bird Read(DriftwoodIsland.Data.Bird obj, ProtoBuf.ProtoReader reader)
    {
        DriftwoodIsland.Data.SkillType skillType = default(DriftwoodIsland.Data.SkillType);
        DriftwoodIsland.Data.RarityType rarity = default(DriftwoodIsland.Data.RarityType);
        int raw;
        int field;
        // ReadFieldHeader returns zero or less at the end of the current message, which ends the
        // loop.
        while ((0 < (field = reader.ReadFieldHeader())))
        {
            switch (field)
            {

                case 1:
                    // Each branch creates the Bird lazily on the first field, so an incoming
                    // instance is reused and only a null one is replaced.
                    if ((null == (object)(obj)))
                    {
                        DriftwoodIsland.Data.Bird bird = new DriftwoodIsland.Data.Bird();
                        // Registering the new object with the reader before reading nested values
                        // lets later reference-tracked data in the stream point back to this Bird.
                        ProtoBuf.ProtoReader.NoteObject(bird, reader);
                        obj = bird;
                    }
                    raw = reader.ReadInt32();
                    switch (raw)
                    {

                        case ((int)(0)):
                            skillType = DriftwoodIsland.Data.SkillType.Forage;
                            break;
                        case ((int)(1)):
                            skillType = DriftwoodIsland.Data.SkillType.Hack;
                            break;
                        case ((int)(2)):
                            skillType = DriftwoodIsland.Data.SkillType.Heal;
                            break;
                        case ((int)(3)):
                            skillType = DriftwoodIsland.Data.SkillType.Build;
                            break;
                        case ((int)(4)):
                            skillType = DriftwoodIsland.Data.SkillType.Guard;
                            break;
                        case ((int)(5)):
                            skillType = DriftwoodIsland.Data.SkillType.Explore;
                            break;
                        default:
                            reader.ThrowEnumException(typeof(DriftwoodIsland.Data.SkillType), raw);
                            break;
                    }
                    // Assigned only when field 1 is present; an absent field leaves Type
                    // untouched, matching the writer's omission of Forage.
                    obj.Type = skillType;
                    break;
                case 2:
                    if ((null == (object)(obj)))
                    {
                        DriftwoodIsland.Data.Bird bird = new DriftwoodIsland.Data.Bird();
                        ProtoBuf.ProtoReader.NoteObject(bird, reader);
                        obj = bird;
                    }
                    raw = reader.ReadInt32();
                    switch (raw)
                    {

                        case ((int)(0)):
                            rarity = DriftwoodIsland.Data.RarityType.normal;
                            break;
                        case ((int)(1)):
                            rarity = DriftwoodIsland.Data.RarityType.rare;
                            break;
                        case ((int)(2)):
                            rarity = DriftwoodIsland.Data.RarityType.unique;
                            break;
                        default:
                            reader.ThrowEnumException(typeof(DriftwoodIsland.Data.RarityType), raw);
                            break;
                    }
                    obj.Rarity = rarity;
                    break;
                case 3:
                    if ((null == (object)(obj)))
                    {
                        DriftwoodIsland.Data.Bird bird = new DriftwoodIsland.Data.Bird();
                        ProtoBuf.ProtoReader.NoteObject(bird, reader);
                        obj = bird;
                    }
                    // The current Points value is passed in so the reader can merge into it or
                    // resolve a reference to an object already seen.
                    DriftwoodIsland.Data.ItemAmount points = ((DriftwoodIsland.Data.ItemAmount)(ProtoBuf.BclHelpers.ReadNetObject(((object)(obj.Points)), reader, ((int)(46)), typeof(DriftwoodIsland.Data.ItemAmount), ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor)));
                    // A null result leaves the existing Points in place instead of clearing it.
                    if ((null != points))
                    {
                        obj.Points = points;
                    }
                    break;
                default:
                    if ((null == (object)(obj)))
                    {
                        DriftwoodIsland.Data.Bird bird = new DriftwoodIsland.Data.Bird();
                        ProtoBuf.ProtoReader.NoteObject(bird, reader);
                        obj = bird;
                    }
                    // Unknown field numbers are skipped, so streams containing extra fields still
                    // load.
                    reader.SkipField();
                    break;
            }
        }
        // An empty message, with no fields at all, still produces a fresh registered Bird instead
        // of returning null.
        if ((null == (object)(obj)))
        {
            DriftwoodIsland.Data.Bird bird = new DriftwoodIsland.Data.Bird();
            ProtoBuf.ProtoReader.NoteObject(bird, reader);
            obj = bird;
        }
        return obj;
    }

    /// <summary>
    /// Writes a Person, or a Bird through its Person view. Bird data goes first as a
    /// length-prefixed sub-item at field 800, followed by the Person fields 1 to 11 at the outer
    /// level, so the reader meets field 800 before the shared fields.
    /// </summary>
    private static void Write(DriftwoodIsland.Data.Person obj, ProtoBuf.ProtoWriter writer)
    {
        DriftwoodIsland.Data.Bird bird = (obj as DriftwoodIsland.Data.Bird);
        if ((null != (obj as DriftwoodIsland.Data.Bird)))
        {
            // Field 800 marks the Bird subtype; the Person reader's case 800 relies on this number
            // to switch the target object to a Bird.
            ProtoWriter.WriteFieldHeader(800, ProtoBuf.WireType.String, writer);
            // StartSubItem and EndSubItem bracket the nested Bird fields so their field numbers 1
            // to 3 do not clash with the Person's own fields 1 to 3.
            ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(null, writer);
            Write(bird, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        else
        {
            // Any subtype other than Bird is rejected, because this method has no field number to
            // carry it.
            if ((object)(obj.GetType()) != (object)(typeof(DriftwoodIsland.Data.Person)))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(DriftwoodIsland.Data.Person), obj.GetType());
            }
        }
        // Fields 1 to 7 each follow the same pattern: a null member writes nothing, and a non-null
        // one is written as a reference-tracked net object under its own model key.
        DriftwoodIsland.Data.DescriptionInfo description = obj.DescriptionInfo;
        if ((null != description))
        {
            ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.BclHelpers.WriteNetObject(((object)(description)), writer, ((int)(42)), ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
        }
        DriftwoodIsland.Data.IconInfo icon = obj.IconInfo;
        if ((null != icon))
        {
            ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.BclHelpers.WriteNetObject(((object)(icon)), writer, ((int)(43)), ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
        }
        DriftwoodIsland.Data.LookInfo look = obj.LookInfo;
        if ((null != look))
        {
            ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            ProtoBuf.BclHelpers.WriteNetObject(((object)(look)), writer, ((int)(44)), ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
        }
        DriftwoodIsland.Data.Health health = obj.Health;
        if ((null != health))
        {
            ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
            ProtoBuf.BclHelpers.WriteNetObject(((object)(health)), writer, ((int)(46)), ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
        }
        DriftwoodIsland.Data.Energy energy = obj.Energy;
        if ((null != energy))
        {
            ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
            ProtoBuf.BclHelpers.WriteNetObject(((object)(energy)), writer, ((int)(46)), ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
        }
        DriftwoodIsland.Data.Equipment equipment = obj.Equipment;
        if ((null != equipment))
        {
            ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
            ProtoBuf.BclHelpers.WriteNetObject(((object)(equipment)), writer, ((int)(54)), ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
        }
        DriftwoodIsland.Data.Assignment assignment = obj.Assignment;
        if ((null != assignment))
        {
            ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
            ProtoBuf.BclHelpers.WriteNetObject(((object)(assignment)), writer, ((int)(47)), ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
        }
        // Each list element gets its own header at field 8, so the list appears as repeated
        // entries; a null list writes nothing, and an empty list also writes nothing, so both read
        // back without touching Skills.
        List<DriftwoodIsland.Data.Skill> skills = obj.Skills;
        if ((skills != null))
        {
            {
                List<global::DriftwoodIsland.Data.Skill>.Enumerator skillEnumerator = skills.GetEnumerator();
                while (skillEnumerator.MoveNext())
                {
                    // The header uses the group wire type, and each element is written as a
                    // reference-tracked net object.
                    ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.StartGroup, writer);
                    ProtoBuf.BclHelpers.WriteNetObject(((object)(skillEnumerator.Current)), writer, ((int)(46)), ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
                }
            }
        }
        // Vanilla is written only when true; false is the assumed default and leaves the property
        // untouched on reading.
        bool vanilla = obj.Vanilla;
        if (vanilla)
        {
            ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteBoolean(vanilla, writer);
        }
        // Strings in the legacy list are written as repeated field 10 entries with AsReference, so
        // a repeated string can be written once and then referenced.
        List<string> legacyCanEat = obj._LegacyCanEat;
        if ((legacyCanEat != null))
        {
            {
                List<string>.Enumerator legacyEnumerator = legacyCanEat.GetEnumerator();
                while (legacyEnumerator.MoveNext())
                {
                    ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, writer);
                    ProtoBuf.BclHelpers.WriteNetObject(((object)(legacyEnumerator.Current)), writer, ((int)(40)), ProtoBuf.BclHelpers.NetObjectOptions.AsReference);
                }
            }
        }
        // Field 11 follows the same null-skipping net-object pattern as fields 1 to 7.
        DriftwoodIsland.Data.Amount charge = obj.Charge;
        if ((null != charge))
        {
            ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, writer);
            ProtoBuf.BclHelpers.WriteNetObject(((object)(charge)), writer, ((int)(46)), ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
        }
    }

    /// <summary>
    /// Reads a Person message, switching to a Bird when the subtype field 800 appears. The returned
    /// object may therefore differ from the one passed in, and callers must use the return value.
    /// </summary>
    private static DriftwoodIsland.Data.Person Read(DriftwoodIsland.Data.Person obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        // Loops until ReadFieldHeader returns zero or less at the end of the message.
        while ((0 < (field = reader.ReadFieldHeader())))
        {
            switch (field)
            {

                case 1:
                    // As in the Bird reader, every branch creates and registers the target on its
                    // first field, so reference-tracked nested objects can refer back to it.
                    if ((null == (object)(obj)))
                    {
                        DriftwoodIsland.Data.Person person = new DriftwoodIsland.Data.Person();
                        ProtoBuf.ProtoReader.NoteObject(person, reader);
                        obj = person;
                    }
                    // The existing DescriptionInfo is passed in for merging; a null result keeps
                    // the current value. Fields 2 to 7 and 11 below repeat this pattern with their
                    // own types and keys.
                    DriftwoodIsland.Data.DescriptionInfo description = ((DriftwoodIsland.Data.DescriptionInfo)(ProtoBuf.BclHelpers.ReadNetObject(((object)(obj.DescriptionInfo)), reader, ((int)(42)), typeof(DriftwoodIsland.Data.DescriptionInfo), ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor)));
                    if ((null != description))
                    {
                        obj.DescriptionInfo = description;
                    }
                    break;
                case 2:
                    if ((null == (object)(obj)))
                    {
                        DriftwoodIsland.Data.Person person = new DriftwoodIsland.Data.Person();
                        ProtoBuf.ProtoReader.NoteObject(person, reader);
                        obj = person;
                    }
                    DriftwoodIsland.Data.IconInfo icon = ((DriftwoodIsland.Data.IconInfo)(ProtoBuf.BclHelpers.ReadNetObject(((object)(obj.IconInfo)), reader, ((int)(43)), typeof(DriftwoodIsland.Data.IconInfo), ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor)));
                    if ((null != icon))
                    {
                        obj.IconInfo = icon;
                    }
                    break;
                case 3:
                    if ((null == (object)(obj)))
                    {
                        DriftwoodIsland.Data.Person person = new DriftwoodIsland.Data.Person();
                        ProtoBuf.ProtoReader.NoteObject(person, reader);
                        obj = person;
                    }
                    DriftwoodIsland.Data.LookInfo look = ((DriftwoodIsland.Data.LookInfo)(ProtoBuf.BclHelpers.ReadNetObject(((object)(obj.LookInfo)), reader, ((int)(44)), typeof(DriftwoodIsland.Data.LookInfo), ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor)));
                    if ((null != look))
                    {
                        obj.LookInfo = look;
                    }
                    break;
                case 4:
                    if ((null == (object)(obj)))
                    {
                        DriftwoodIsland.Data.Person person = new DriftwoodIsland.Data.Person();
                        ProtoBuf.ProtoReader.NoteObject(person, reader);
                        obj = person;
                    }
                    DriftwoodIsland.Data.Health health = ((DriftwoodIsland.Data.Health)(ProtoBuf.BclHelpers.ReadNetObject(((object)(obj.Health)), reader, ((int)(46)), typeof(DriftwoodIsland.Data.Health), ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor)));
                    if ((null != health))
                    {
                        obj.Health = health;
                    }
                    break;
                case 5:
                    if ((null == (object)(obj)))
                    {
                        DriftwoodIsland.Data.Person person = new DriftwoodIsland.Data.Person();
                        ProtoBuf.ProtoReader.NoteObject(person, reader);
                        obj = person;
                    }
                    DriftwoodIsland.Data.Energy energy = ((DriftwoodIsland.Data.Energy)(ProtoBuf.BclHelpers.ReadNetObject(((object)(obj.Energy)), reader, ((int)(46)), typeof(DriftwoodIsland.Data.Energy), ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor)));
                    if ((null != energy))
                    {
                        obj.Energy = energy;
                    }
                    break;
                case 6:
                    if ((null == (object)(obj)))
                    {
                        DriftwoodIsland.Data.Person person = new DriftwoodIsland.Data.Person();
                        ProtoBuf.ProtoReader.NoteObject(person, reader);
                        obj = person;
                    }
                    DriftwoodIsland.Data.Equipment equipment = ((DriftwoodIsland.Data.Equipment)(ProtoBuf.BclHelpers.ReadNetObject(((object)(obj.Equipment)), reader, ((int)(54)), typeof(DriftwoodIsland.Data.Equipment), ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor)));
                    if ((null != equipment))
                    {
                        obj.Equipment = equipment;
                    }
                    break;
                case 7:
                    if ((null == (object)(obj)))
                    {
                        DriftwoodIsland.Data.Person person = new DriftwoodIsland.Data.Person();
                        ProtoBuf.ProtoReader.NoteObject(person, reader);
                        obj = person;
                    }
                    DriftwoodIsland.Data.Assignment assignment = ((DriftwoodIsland.Data.Assignment)(ProtoBuf.BclHelpers.ReadNetObject(((object)(obj.Assignment)), reader, ((int)(47)), typeof(DriftwoodIsland.Data.Assignment), ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor)));
                    if ((null != assignment))
                    {
                        obj.Assignment = assignment;
                    }
                    break;
                case 8:
                    if ((null == (object)(obj)))
                    {
                        DriftwoodIsland.Data.Person person = new DriftwoodIsland.Data.Person();
                        ProtoBuf.ProtoReader.NoteObject(person, reader);
                        obj = person;
                    }
                    // The existing Skills list is appended to when present; otherwise a new list
                    // is built and assigned only at the end.
                    List<DriftwoodIsland.Data.Skill> skills = obj.Skills;
                    List<DriftwoodIsland.Data.Skill> originalSkills = skills;
                    if ((null == skills))
                    {
                        skills = new List<global::DriftwoodIsland.Data.Skill>();
                    }
                    int skillsField;
                    {
                        // The field number just read is kept so the loop below can keep consuming
                        // further entries with that same number.
                        skillsField = reader.FieldNumber;
                    }

                    // Reads one element, then TryReadFieldHeader consumes the next header only if
                    // it has the same field number, so a run of consecutive field-8 entries is
                    // read in a single pass. Three entries in a row with Skills null give a new
                    // list of three that is assigned to Skills.
                    do
                    {
                        skills.Add(((DriftwoodIsland.Data.Skill)(ProtoBuf.BclHelpers.ReadNetObject(null, reader, ((int)(46)), typeof(DriftwoodIsland.Data.Skill), ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor))));
                    }
                    while (reader.TryReadFieldHeader(skillsField));
                    // If the original list was appended to in place, there is nothing to reassign;
                    // clearing the local skips the assignment below.
                    if ((originalSkills == skills))
                    {
                        skills = null;
                    }
                    // Only a newly created list reaches this point. A later, separate run of field
                    // 8 then finds this list on the object and appends to it.
                    if ((null != skills))
                    {
                        obj.Skills = skills;
                    }
                    break;
                case 9:
                    if ((null == (object)(obj)))
                    {
                        DriftwoodIsland.Data.Person person = new DriftwoodIsland.Data.Person();
                        ProtoBuf.ProtoReader.NoteObject(person, reader);
                        obj = person;
                    }
                    // Read directly from the varint; a present field always overwrites Vanilla.
                    bool vanilla = reader.ReadBoolean();
                    obj.Vanilla = vanilla;
                    break;
                case 10:
                    if ((null == (object)(obj)))
                    {
                        DriftwoodIsland.Data.Person person = new DriftwoodIsland.Data.Person();
                        ProtoBuf.ProtoReader.NoteObject(person, reader);
                        obj = person;
                    }
                    // The legacy string list follows the same append-or-create and
                    // reassign-only-if-new logic as Skills.
                    List<string> legacyCanEat = obj._LegacyCanEat;
                    List<string> originalLegacyCanEat = legacyCanEat;
                    if ((null == legacyCanEat))
                    {
                        legacyCanEat = new List<string>();
                    }
                    int legacyField;
                    {
                        legacyField = reader.FieldNumber;
                    }

                    do
                    {
                        // Elements are read with AsReference only, matching the writer, so
                        // repeated strings resolve to the value seen first.
                        legacyCanEat.Add(((string)(ProtoBuf.BclHelpers.ReadNetObject(null, reader, ((int)(40)), typeof(string), ProtoBuf.BclHelpers.NetObjectOptions.AsReference))));
                    }
                    while (reader.TryReadFieldHeader(legacyField));
                    // Appending to the existing list in place needs no reassignment.
                    if ((originalLegacyCanEat == legacyCanEat))
                    {
                        legacyCanEat = null;
                    }
                    if ((null != legacyCanEat))
                    {
                        obj._LegacyCanEat = legacyCanEat;
                    }
                    break;
                case 11:
                    if ((null == (object)(obj)))
                    {
                        DriftwoodIsland.Data.Person person = new DriftwoodIsland.Data.Person();
                        ProtoBuf.ProtoReader.NoteObject(person, reader);
                        obj = person;
                    }
                    DriftwoodIsland.Data.Amount charge = ((DriftwoodIsland.Data.Amount)(ProtoBuf.BclHelpers.ReadNetObject(((object)(obj.Charge)), reader, ((int)(46)), typeof(DriftwoodIsland.Data.Amount), ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor)));
                    if ((null != charge))
                    {
                        obj.Charge = charge;
                    }
                    break;
                // Subtype marker. The writer puts it before the Person fields, so obj is usually
                // still null here and the Bird reader creates the Bird itself.
                case 800:
                    // When a plain Person was already created, for example by fields arriving
                    // first, it cannot be cast to Bird, so its state is carried across into a new
                    // Bird.
                    if (((null != (object)(obj))
                                && !((obj as DriftwoodIsland.Data.Bird) != null)))
                    {
                        // The new Bird is registered before the merge so that references to this
                        // object in the stream resolve to the Bird.
                        DriftwoodIsland.Data.Bird newBird = new DriftwoodIsland.Data.Bird();
                        ProtoBuf.ProtoReader.NoteObject(newBird, reader);
                        // Merge copies the data already read into the new Bird, which then
                        // replaces obj for the rest of the loop.
                        obj = ((DriftwoodIsland.Data.Person)(ProtoBuf.ProtoReader.Merge(reader, obj, newBird)));
                    }
                    // At this point obj is null, a Bird passed in by the caller, or the merged
                    // Bird; a null cast is allowed, and the Bird reader then creates the instance.
                    DriftwoodIsland.Data.Bird bird = ((DriftwoodIsland.Data.Bird)(obj));
                    // The Bird fields live inside a length-delimited sub-item; StartSubItem and
                    // EndSubItem confine the nested reader to that span so its field numbers 1 to
                    // 3 are not confused with the Person's own.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    bird = Read(bird, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    // From here on, later Person fields are applied to the Bird through its Person
                    // view.
                    obj = ((DriftwoodIsland.Data.Person)(bird));
                    break;
                default:
                    if ((null == (object)(obj)))
                    {
                        DriftwoodIsland.Data.Person person = new DriftwoodIsland.Data.Person();
                        ProtoBuf.ProtoReader.NoteObject(person, reader);
                        obj = person;
                    }
                    // Unknown fields are skipped after ensuring the object exists, so extra fields
                    // never abort the read.
                    reader.SkipField();
                    break;
            }
        }
        // An empty message still yields a registered, freshly constructed Person.
        if ((null == (object)(obj)))
        {
            DriftwoodIsland.Data.Person person = new DriftwoodIsland.Data.Person();
            ProtoBuf.ProtoReader.NoteObject(person, reader);
            obj = person;
        }
        return obj;
    }

    /// <summary>
    /// Writes a World's flags, counters, nested effects and objects, and times. Field numbers are
    /// spread across ranges (10 to 22, 30, 60 and 61, 70 and 71, 80), and each value is written
    /// only when it differs from its default, with GameStart as the one value written every time.
    /// </summary>
    private static void Write(DriftwoodIsland.Data.World obj, ProtoBuf.ProtoWriter writer)
    {
        // Only the exact World type is accepted; a subclass raises an unexpected-subtype error.
        if ((object)(obj.GetType()) != (object)(typeof(DriftwoodIsland.Data.World)))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(DriftwoodIsland.Data.World), obj.GetType());
        }
        // Each boolean from here to field 19 is written only when true, so a false flag takes no
        // space and is left at its default on reading.
        bool useParts = obj.UseParts;
        if (useParts)
        {
            ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteBoolean(useParts, writer);
        }
        bool useBottle = obj.UseBottle;
        if (useBottle)
        {
            ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteBoolean(useBottle, writer);
        }
        bool useSteamEngine = obj.UseSteamEngine;
        if (useSteamEngine)
        {
            ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteBoolean(useSteamEngine, writer);
        }
        bool usePearls = obj.UsePearls;
        if (usePearls)
        {
            ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteBoolean(usePearls, writer);
        }
        bool useHeal = obj.UseHeal;
        if (useHeal)
        {
            ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteBoolean(useHeal, writer);
        }
        // PearlLevel is skipped when zero; any other value, negative ones included, is written as
        // an Int32 varint.
        int pearlLevel = obj.PearlLevel;
        if ((0 != pearlLevel))
        {
            ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteInt32(pearlLevel, writer);
        }
        bool usePackage = obj.UsePackage;
        if (usePackage)
        {
            ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteBoolean(usePackage, writer);
        }
        bool useNewBuyerPack = obj.UseNewBuyerPack;
        if (useNewBuyerPack)
        {
            ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteBoolean(useNewBuyerPack, writer);
        }
        bool useGarden = obj.UseGarden;
        if (useGarden)
        {
            ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteBoolean(useGarden, writer);
        }
        bool useEssence = obj.UseEssence;
        if (useEssence)
        {
            ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteBoolean(useEssence, writer);
        }
        // Both timed effects use the same model key and distinct fields 20 and 21; a null effect
        // writes nothing.
        DriftwoodIsland.Data.TimedEffect timeMachineEffect = obj.TimeMashineEffect;
        if ((null != timeMachineEffect))
        {
            ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.String, writer);
            ProtoBuf.BclHelpers.WriteNetObject(((object)(timeMachineEffect)), writer, ((int)(57)), ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
        }
        DriftwoodIsland.Data.TimedEffect bottleEffect = obj.BottleEffect;
        if ((null != bottleEffect))
        {
            ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.String, writer);
            ProtoBuf.BclHelpers.WriteNetObject(((object)(bottleEffect)), writer, ((int)(57)), ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
        }
        DriftwoodIsland.Data.RehabEffect rehabEffect = obj.RehabEffect;
        if ((null != rehabEffect))
        {
            ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.String, writer);
            ProtoBuf.BclHelpers.WriteNetObject(((object)(rehabEffect)), writer, ((int)(59)), ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
        }
        DriftwoodIsland.Data.LaborTracking laborTracking = obj.LaborTracking;
        if ((null != laborTracking))
        {
            ProtoWriter.WriteFieldHeader(30, ProtoBuf.WireType.String, writer);
            ProtoBuf.BclHelpers.WriteNetObject(((object)(laborTracking)), writer, ((int)(58)), ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
        }
        // Map and Camp share a model key but sit on separate fields, 60 and 61, each skipped when
        // null.
        DriftwoodIsland.Data.Map map = obj.Map;
        if ((null != map))
        {
            ProtoWriter.WriteFieldHeader(60, ProtoBuf.WireType.String, writer);
            ProtoBuf.BclHelpers.WriteNetObject(((object)(map)), writer, ((int)(50)), ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
        }
        DriftwoodIsland.Data.Camp camp = obj.Camp;
        if ((null != camp))
        {
            ProtoWriter.WriteFieldHeader(61, ProtoBuf.WireType.String, writer);
            ProtoBuf.BclHelpers.WriteNetObject(((object)(camp)), writer, ((int)(50)), ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
        }
        // A zero offset is omitted; any other value goes through the BclHelpers TimeSpan encoding
        // as a length-delimited field.
        System.TimeSpan timeOffset = obj.TimeOffset;
        if ((System.TimeSpan.Zero != timeOffset))
        {
            ProtoWriter.WriteFieldHeader(70, ProtoBuf.WireType.String, writer);
            ProtoBuf.BclHelpers.WriteTimeSpan(timeOffset, writer);
        }
        // No default check here: GameStart is written every time, even when it holds DateTime's
        // default value.
        System.DateTime gameStart = obj.GameStart;
        ProtoWriter.WriteFieldHeader(71, ProtoBuf.WireType.String, writer);
        ProtoBuf.BclHelpers.WriteDateTime(gameStart, writer);
        // The last flag, like the other booleans, appears on the wire only when true.
        bool hasKongregateReward = obj.HasKongregateReward;
        if (hasKongregateReward)
        {
            ProtoWriter.WriteFieldHeader(80, ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteBoolean(hasKongregateReward, writer);
        }
    }
}
