    public sealed partial class DriftwoodIslandSerializer: global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Writes only the fields that Skill itself declares. The Amount writer calls it from
        /// inside the field 553 sub-item. The inherited Amount fields are written after that
        /// sub-item, at the outer level, by the Amount writer and not here.
        /// </summary>
        private static void Write(global::DriftwoodIsland.Data.Skill obj, global::ProtoBuf.ProtoWriter writer)
        {
            // Only an exact Skill is accepted. An instance of a class derived from Skill has no
            // field mapping in this method, so it is rejected rather than written with only part
            // of its state.
            if ((object)obj.GetType() != typeof(global::DriftwoodIsland.Data.Skill))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::DriftwoodIsland.Data.Skill), obj.GetType());
            global::DriftwoodIsland.Data.SkillType type = obj.Type;
            // Field 1 is written every time, so even the enum's zero member goes on the wire. The
            // Assignment writer is different: it leaves its enum defaults off.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            // Each known member is written as its integer value. The switch only catches values
            // that are none of the six listed members.
            switch (type)
            {
                case global::DriftwoodIsland.Data.SkillType.Forage:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::DriftwoodIsland.Data.SkillType.Forage, writer);
                    break;
                case global::DriftwoodIsland.Data.SkillType.Hack:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::DriftwoodIsland.Data.SkillType.Hack, writer);
                    break;
                case global::DriftwoodIsland.Data.SkillType.Heal:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::DriftwoodIsland.Data.SkillType.Heal, writer);
                    break;
                case global::DriftwoodIsland.Data.SkillType.Build:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::DriftwoodIsland.Data.SkillType.Build, writer);
                    break;
                case global::DriftwoodIsland.Data.SkillType.Guard:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::DriftwoodIsland.Data.SkillType.Guard, writer);
                    break;
                case global::DriftwoodIsland.Data.SkillType.Explore:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::DriftwoodIsland.Data.SkillType.Explore, writer);
                    break;
                // An undefined value, such as a SkillType cast from an out-of-range integer, is
                // reported through ThrowEnumException instead of being written as a raw number.
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, type);
                    break;
            }
            // IsHidden is written only when true. A false flag produces no bytes, and on reading
            // the property keeps whatever value the Skill instance already has.
            bool isHidden = obj.IsHidden;
            if (isHidden)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(isHidden, writer);
            }
        }
        /// <summary>
        /// Fills the given Skill, or a new one when obj is null, from the fields of the current
        /// message. It loops until ReadFieldHeader returns 0 at the end of the message, then
        /// returns the instance. The Amount reader calls it on the field 553 sub-item.
        /// </summary>
        private static global::DriftwoodIsland.Data.Skill Read(global::DriftwoodIsland.Data.Skill obj, global::ProtoBuf.ProtoReader reader)
        {
            // Working copy for the decoded enum. It is copied into obj only when field 1 is
            // present, so a message without field 1 leaves obj.Type as it was.
            global::DriftwoodIsland.Data.SkillType type = default(global::DriftwoodIsland.Data.SkillType);
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                        // The instance is created lazily on the first field. It is registered with
                        // the reader through NoteObject before any value is applied, so the reader
                        // knows it when reference tracking is in use.
                        if ((object)obj == null)
                        {
                            obj = new global::DriftwoodIsland.Data.Skill();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        // The wire number is matched against the known members. For example,
                        // reading (int)SkillType.Heal yields Heal, while a number that matches no
                        // member falls to the default branch.
                        int tag = reader.ReadInt32();
                        switch (tag)
                        {
                            case (int)global::DriftwoodIsland.Data.SkillType.Forage:
                                type = global::DriftwoodIsland.Data.SkillType.Forage;
                                break;
                            case (int)global::DriftwoodIsland.Data.SkillType.Hack:
                                type = global::DriftwoodIsland.Data.SkillType.Hack;
                                break;
                            case (int)global::DriftwoodIsland.Data.SkillType.Heal:
                                type = global::DriftwoodIsland.Data.SkillType.Heal;
                                break;
                            case (int)global::DriftwoodIsland.Data.SkillType.Build:
                                type = global::DriftwoodIsland.Data.SkillType.Build;
                                break;
                            case (int)global::DriftwoodIsland.Data.SkillType.Guard:
                                type = global::DriftwoodIsland.Data.SkillType.Guard;
                                break;
                            case (int)global::DriftwoodIsland.Data.SkillType.Explore:
                                type = global::DriftwoodIsland.Data.SkillType.Explore;
                                break;
                            // An unknown number is reported through ThrowEnumException instead of
                            // an undefined enum value being stored.
                            default:
                                reader.ThrowEnumException(typeof(global::DriftwoodIsland.Data.SkillType), tag);
                                break;
                        }
                        // If field 1 occurs more than once, each occurrence overwrites the
                        // previous one, so the last value wins.
                        obj.Type = type;
                        break;
                    case 3:
                        if ((object)obj == null)
                        {
                            obj = new global::DriftwoodIsland.Data.Skill();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        obj.IsHidden = reader.ReadBoolean();
                        break;
                    // Unknown field numbers are consumed with SkipField, so data that carries
                    // extra fields can still be read. The object is still created first, so the
                    // method never returns null.
                    default:
                        if ((object)obj == null)
                        {
                            obj = new global::DriftwoodIsland.Data.Skill();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        reader.SkipField();
                        break;
                }
            // A message with no fields at all still yields a fresh, registered Skill rather than
            // null.
            if ((object)obj == null)
            {
                obj = new global::DriftwoodIsland.Data.Skill();
                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }
        /// <summary>
        /// Writes an Amount or one of four known subtypes. The subtype's own fields go first, as a
        /// length-prefixed sub-item under a field numbered 550 to 553. The shared Amount fields 1
        /// to 7 follow at this level. The Amount reader uses those sub-item field numbers to choose
        /// which class to build.
        /// </summary>
        private static void Write(global::DriftwoodIsland.Data.Amount obj, global::ProtoBuf.ProtoWriter writer)
        {
            global::ProtoBuf.SubItemToken token;
            {
                // The checks run in this order and the first match wins, so a Health is written
                // under 550 only. An instance that matches none of the four and is not exactly
                // Amount is rejected before any base field is written.
                if (obj is global::DriftwoodIsland.Data.Health asHealth)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(550, global::ProtoBuf.WireType.String, writer);
                    // StartSubItem opens a length-prefixed block, and its token must go to
                    // EndSubItem after the subtype's fields. This lets the reader see those fields
                    // as one nested message, separate from the Amount fields that follow.
                    token = global::ProtoBuf.ProtoWriter.StartSubItem(null, writer);
                    Write(asHealth, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
                else if (obj is global::DriftwoodIsland.Data.Energy asEnergy)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(551, global::ProtoBuf.WireType.String, writer);
                    token = global::ProtoBuf.ProtoWriter.StartSubItem(null, writer);
                    Write(asEnergy, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
                else if (obj is global::DriftwoodIsland.Data.ItemAmount asItemAmount)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(552, global::ProtoBuf.WireType.String, writer);
                    token = global::ProtoBuf.ProtoWriter.StartSubItem(null, writer);
                    Write(asItemAmount, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
                else if (obj is global::DriftwoodIsland.Data.Skill asSkill)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(553, global::ProtoBuf.WireType.String, writer);
                    token = global::ProtoBuf.ProtoWriter.StartSubItem(null, writer);
                    Write(asSkill, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
                else if ((object)obj.GetType() != typeof(global::DriftwoodIsland.Data.Amount))
                    global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::DriftwoodIsland.Data.Amount), obj.GetType());
            }
            // Each float is written only when nonzero. For example, Min = 0.5 becomes field 1 as a
            // fixed 4-byte value, while Min = 0 writes nothing and the reader then leaves Min as
            // the object already has it. Negative zero equals 0F and is left out too; NaN is
            // unequal to 0F and is written.
            float min = obj.Min;
            if (min != 0F)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Fixed32, writer);
                global::ProtoBuf.ProtoWriter.WriteSingle(min, writer);
            }
            float max = obj.Max;
            if (max != 0F)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, writer);
                global::ProtoBuf.ProtoWriter.WriteSingle(max, writer);
            }
            float rawCurrent = obj.RawCurrent;
            if (rawCurrent != 0F)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed32, writer);
                global::ProtoBuf.ProtoWriter.WriteSingle(rawCurrent, writer);
            }
            float sequence = obj.Sequence;
            if (sequence != 0F)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Fixed32, writer);
                global::ProtoBuf.ProtoWriter.WriteSingle(sequence, writer);
            }
            // The three flags follow the same rule as the numbers: only true is written, and false
            // leaves no field behind.
            bool unlimited = obj.Unlimited;
            if (unlimited)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(unlimited, writer);
            }
            bool overflow = obj.Overflow;
            if (overflow)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(overflow, writer);
            }
            bool underflow = obj.Underflow;
            if (underflow)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(underflow, writer);
            }
        }
        /// <summary>
        /// Reads an Amount message. Fields 550 to 553 decide the concrete class, so the returned
        /// instance may be a different object from the obj passed in, and callers must use the
        /// return value.
        /// </summary>
        private static global::DriftwoodIsland.Data.Amount Read(global::DriftwoodIsland.Data.Amount obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            // Fields are handled in whatever order they arrive. With the writer's layout the
            // subtype field comes first, so when obj starts as null the subtype reader creates the
            // right class, and fields 1 to 7 are then set on that object.
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    // Fields 1 to 7 create a plain Amount only when no object exists yet. If a
                    // subtype field arrives afterwards, that plain Amount is converted as
                    // described for field 550.
                    case 1:
                        if ((object)obj == null)
                        {
                            obj = new global::DriftwoodIsland.Data.Amount();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        obj.Min = reader.ReadSingle();
                        break;
                    case 2:
                        if ((object)obj == null)
                        {
                            obj = new global::DriftwoodIsland.Data.Amount();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        obj.Max = reader.ReadSingle();
                        break;
                    case 3:
                        if ((object)obj == null)
                        {
                            obj = new global::DriftwoodIsland.Data.Amount();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        obj.RawCurrent = reader.ReadSingle();
                        break;
                    case 4:
                        if ((object)obj == null)
                        {
                            obj = new global::DriftwoodIsland.Data.Amount();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        obj.Sequence = reader.ReadSingle();
                        break;
                    case 5:
                        if ((object)obj == null)
                        {
                            obj = new global::DriftwoodIsland.Data.Amount();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        obj.Unlimited = reader.ReadBoolean();
                        break;
                    case 6:
                        if ((object)obj == null)
                        {
                            obj = new global::DriftwoodIsland.Data.Amount();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        obj.Overflow = reader.ReadBoolean();
                        break;
                    case 7:
                        if ((object)obj == null)
                        {
                            obj = new global::DriftwoodIsland.Data.Amount();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        obj.Underflow = reader.ReadBoolean();
                        break;
                    // Field numbers 550 to 553 match the writer one-to-one: 550 is Health, 551
                    // Energy, 552 ItemAmount and 553 Skill.
                    case 550:
                        {
                            // Suppose an object of another class already exists, for example a
                            // plain Amount made because field 1 came before field 550. A new
                            // Health is then created and registered, and ProtoReader.Merge carries
                            // the state read so far over into it. Earlier values such as Min are
                            // kept while the class changes.
                            if ((object)obj != null && !(obj is global::DriftwoodIsland.Data.Health))
                            {
                                global::DriftwoodIsland.Data.Health mergeTarget = new global::DriftwoodIsland.Data.Health();
                                global::ProtoBuf.ProtoReader.NoteObject(mergeTarget, reader);
                                // From here on obj is the Health holding the merged values; the
                                // earlier Amount object is no longer used by this reader.
                                obj = (global::DriftwoodIsland.Data.Amount)global::ProtoBuf.ProtoReader.Merge(reader, obj, mergeTarget);
                            }
                            // If obj is still null at this point, the cast yields null and the
                            // Health reader is left to create the instance.
                            global::DriftwoodIsland.Data.Health subitem = (global::DriftwoodIsland.Data.Health)obj;
                            // The StartSubItem/EndSubItem pair limits the nested reader to the
                            // length of the sub-item. Its loop therefore stops at the end of the
                            // block instead of consuming the outer Amount fields.
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            global::DriftwoodIsland.Data.Health result = Read(subitem, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            // The instance returned by the nested reader replaces obj, so any base
                            // fields that follow at this level are applied to the subtype object.
                            obj = result;
                            break;
                        }
                    case 551:
                        {
                            if ((object)obj != null && !(obj is global::DriftwoodIsland.Data.Energy))
                            {
                                global::DriftwoodIsland.Data.Energy mergeTarget = new global::DriftwoodIsland.Data.Energy();
                                global::ProtoBuf.ProtoReader.NoteObject(mergeTarget, reader);
                                obj = (global::DriftwoodIsland.Data.Amount)global::ProtoBuf.ProtoReader.Merge(reader, obj, mergeTarget);
                            }
                            global::DriftwoodIsland.Data.Energy subitem = (global::DriftwoodIsland.Data.Energy)obj;
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            global::DriftwoodIsland.Data.Energy result = Read(subitem, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            obj = result;
                            break;
                        }
                    case 552:
                        {
                            if ((object)obj != null && !(obj is global::DriftwoodIsland.Data.ItemAmount))
                            {
                                global::DriftwoodIsland.Data.ItemAmount mergeTarget = new global::DriftwoodIsland.Data.ItemAmount();
                                global::ProtoBuf.ProtoReader.NoteObject(mergeTarget, reader);
                                obj = (global::DriftwoodIsland.Data.Amount)global::ProtoBuf.ProtoReader.Merge(reader, obj, mergeTarget);
                            }
                            global::DriftwoodIsland.Data.ItemAmount subitem = (global::DriftwoodIsland.Data.ItemAmount)obj;
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            global::DriftwoodIsland.Data.ItemAmount result = Read(subitem, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            obj = result;
                            break;
                        }
                    // For Skill the whole path is visible here. With obj null, subitem is null,
                    // and the Skill reader creates a Skill on its first field, or at the end for
                    // an empty block, and returns it. Fields 1 to 7 then land on that Skill.
                    case 553:
                        {
                            if ((object)obj != null && !(obj is global::DriftwoodIsland.Data.Skill))
                            {
                                global::DriftwoodIsland.Data.Skill mergeTarget = new global::DriftwoodIsland.Data.Skill();
                                global::ProtoBuf.ProtoReader.NoteObject(mergeTarget, reader);
                                obj = (global::DriftwoodIsland.Data.Amount)global::ProtoBuf.ProtoReader.Merge(reader, obj, mergeTarget);
                            }
                            global::DriftwoodIsland.Data.Skill subitem = (global::DriftwoodIsland.Data.Skill)obj;
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            global::DriftwoodIsland.Data.Skill result = Read(subitem, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            obj = result;
                            break;
                        }
                    // Unknown fields are skipped as in the other readers, after making sure an
                    // Amount exists.
                    default:
                        if ((object)obj == null)
                        {
                            obj = new global::DriftwoodIsland.Data.Amount();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        reader.SkipField();
                        break;
                }
            // An empty Amount message returns a new base Amount, not a subtype.
            if ((object)obj == null)
            {
                obj = new global::DriftwoodIsland.Data.Amount();
                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }
        /// <summary>
        /// Writes an Assignment field by field, and the Assignment reader reads back the same
        /// numbers. Field 1 is the state, 2 and 3 the two dates, 10 a tracked Location reference,
        /// 11 one group per person, 20 the type enum and 30 a double.
        /// </summary>
        private static void Write(global::DriftwoodIsland.Data.Assignment obj, global::ProtoBuf.ProtoWriter writer)
        {
            if ((object)obj.GetType() != typeof(global::DriftwoodIsland.Data.Assignment))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::DriftwoodIsland.Data.Assignment), obj.GetType());
            global::DriftwoodIsland.Data.AssignmentState state = obj.State;
            // Pending is treated as the default and left off the wire. When field 1 is missing on
            // reading, State keeps the value the object already has.
            if (state != global::DriftwoodIsland.Data.AssignmentState.Pending)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                switch (state)
                {
                    case global::DriftwoodIsland.Data.AssignmentState.Pending:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)global::DriftwoodIsland.Data.AssignmentState.Pending, writer);
                        break;
                    case global::DriftwoodIsland.Data.AssignmentState.Active:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)global::DriftwoodIsland.Data.AssignmentState.Active, writer);
                        break;
                    case global::DriftwoodIsland.Data.AssignmentState.Complete:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)global::DriftwoodIsland.Data.AssignmentState.Complete, writer);
                        break;
                    default:
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, state);
                        break;
                }
            }
            // Start and End are written every time, even when they hold default(DateTime).
            // BclHelpers.WriteDateTime writes each as a nested message, which is why the header
            // uses WireType.String.
            System.DateTime start = obj.Start;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.BclHelpers.WriteDateTime(start, writer);
            System.DateTime end = obj.End;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.BclHelpers.WriteDateTime(end, writer);
            // A null Location is skipped. On reading, a missing field 10 leaves the property
            // untouched.
            global::DriftwoodIsland.Data.Location location = obj.Location;
            if ((object)location != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, writer);
                // With AsReference, an instance that occurs more than once is written in full once
                // and referred to afterwards. DynamicType records the runtime type, so a class
                // derived from Location can be rebuilt as that class.
                global::ProtoBuf.BclHelpers.WriteNetObject(location, writer, -1, global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference | global::ProtoBuf.BclHelpers.NetObjectOptions.DynamicType | global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
            }
            // A null People list writes nothing, and so does an empty list. Both read back as
            // whatever People already holds on the target object.
            if (null != (object)obj.People)
            {
                global::System.Collections.Generic.List<global::DriftwoodIsland.Data.Person> people = obj.People;
                foreach (global::DriftwoodIsland.Data.Person person in people)
                {
                    // Each person gets its own field 11 header and is encoded as a group rather
                    // than a length-prefixed block. The reader collects consecutive field 11
                    // entries in one loop.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.StartGroup, writer);
                    // Persons are written with reference tracking and key 50 but without
                    // DynamicType, so the reader rebuilds each one as Person. The key 50 here must
                    // match the one the reader passes.
                    global::ProtoBuf.BclHelpers.WriteNetObject(person, writer, 50, global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference | global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
                }
            }
            // Type follows the same rule as State, with Unknown as the value that is left out.
            global::DriftwoodIsland.Data.AssignmentType type = obj.Type;
            if (type != global::DriftwoodIsland.Data.AssignmentType.Unknown)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.Variant, writer);
                switch (type)
                {
                    case global::DriftwoodIsland.Data.AssignmentType.Unknown:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)global::DriftwoodIsland.Data.AssignmentType.Unknown, writer);
                        break;
                    case global::DriftwoodIsland.Data.AssignmentType.Common:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)global::DriftwoodIsland.Data.AssignmentType.Common, writer);
                        break;
                    default:
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, type);
                        break;
                }
            }
            // Progress is written as a fixed 8-byte double, and only when it is nonzero.
            double progress = obj.Progress;
            if (progress != 0.0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(30, global::ProtoBuf.WireType.Fixed64, writer);
                global::ProtoBuf.ProtoWriter.WriteDouble(progress, writer);
            }
        }
        /// <summary>
        /// Rebuilds an Assignment from its fields. State and Type are decoded through locals as in
        /// the Skill reader, and unknown enum numbers are reported through ThrowEnumException.
        /// </summary>
        private static global::DriftwoodIsland.Data.Assignment Read(global::DriftwoodIsland.Data.Assignment obj, global::ProtoBuf.ProtoReader reader)
        {
            // Both locals start at their enum's default value. They only reach obj when their own
            // field is present.
            global::DriftwoodIsland.Data.AssignmentState state = default(global::DriftwoodIsland.Data.AssignmentState);
            global::DriftwoodIsland.Data.AssignmentType type = default(global::DriftwoodIsland.Data.AssignmentType);
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                        if ((object)obj == null)
                        {
                            obj = new global::DriftwoodIsland.Data.Assignment();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        int tag = reader.ReadInt32();
                        switch (tag)
                        {
                            case (int)global::DriftwoodIsland.Data.AssignmentState.Pending:
                                state = global::DriftwoodIsland.Data.AssignmentState.Pending;
                                break;
                            case (int)global::DriftwoodIsland.Data.AssignmentState.Active:
                                state = global::DriftwoodIsland.Data.AssignmentState.Active;
                                break;
                            case (int)global::DriftwoodIsland.Data.AssignmentState.Complete:
                                state = global::DriftwoodIsland.Data.AssignmentState.Complete;
                                break;
                            default:
                                reader.ThrowEnumException(typeof(global::DriftwoodIsland.Data.AssignmentState), tag);
                                break;
                        }
                        // State is taken from the local, so only a value that matched a listed
                        // member reaches the property.
                        obj.State = state;
                        break;
                    case 2:
                        if ((object)obj == null)
                        {
                            obj = new global::DriftwoodIsland.Data.Assignment();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        // ReadDateTime reads the nested block that WriteDateTime produced. Start
                        // and End are separate fields, so if one is missing the other is still
                        // applied.
                        obj.Start = global::ProtoBuf.BclHelpers.ReadDateTime(reader);
                        break;
                    case 3:
                        if ((object)obj == null)
                        {
                            obj = new global::DriftwoodIsland.Data.Assignment();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        obj.End = global::ProtoBuf.BclHelpers.ReadDateTime(reader);
                        break;
                    case 10:
                        if ((object)obj == null)
                        {
                            obj = new global::DriftwoodIsland.Data.Assignment();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        // The current Location is passed to ReadNetObject as the existing value,
                        // together with the same options the writer used.
                        var location = (global::DriftwoodIsland.Data.Location)global::ProtoBuf.BclHelpers.ReadNetObject(obj.Location, reader, -1, null, global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference | global::ProtoBuf.BclHelpers.NetObjectOptions.DynamicType | global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
                        // The property is assigned only when the call returns a non-null object;
                        // otherwise the old Location stays.
                        if (null != (object)location) obj.Location = location;
                        break;
                    case 11:
                        {
                            if ((object)obj == null)
                            {
                                obj = new global::DriftwoodIsland.Data.Assignment();
                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            // The existing list is reused, so reading is additive. If People
                            // already holds 3 persons and the stream carries 2 entries, the result
                            // holds 5. A new list is created only when People is null.
                            global::System.Collections.Generic.List<global::DriftwoodIsland.Data.Person> people = obj.People;
                            global::System.Collections.Generic.List<global::DriftwoodIsland.Data.Person> originalPeople = people;
                            if (people == null) people = new global::System.Collections.Generic.List<global::DriftwoodIsland.Data.Person>();
                            // After reading one person, TryReadFieldHeader continues only while
                            // the next field carries this same number, so a run of field 11
                            // headers fills the list in one pass. If field 11 occurs again after
                            // other fields, this case runs again and appends to the same list,
                            // because People was set the first time.
                            int listFieldNumber = reader.FieldNumber;
                            do
                            {
                                // Each entry passes null as the existing value and Person as the
                                // expected type. With AsReference, two entries that refer to the
                                // same person yield the same instance twice in the list.
                                people.Add((global::DriftwoodIsland.Data.Person)global::ProtoBuf.BclHelpers.ReadNetObject(null, reader, 50, typeof(global::DriftwoodIsland.Data.Person), global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference | global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor));
                            }
                            while (reader.TryReadFieldHeader(listFieldNumber));
                            // The property is assigned only when a new list was created. An
                            // existing list has already been added to in place and needs no
                            // reassignment.
                            var newPeople = originalPeople == people ? null : people;
                            if (null != newPeople) obj.People = newPeople;
                            break;
                        }
                    case 20:
                        if ((object)obj == null)
                        {
                            obj = new global::DriftwoodIsland.Data.Assignment();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        int tag0 = reader.ReadInt32();
                        switch (tag0)
                        {
                            case (int)global::DriftwoodIsland.Data.AssignmentType.Unknown:
                                type = global::DriftwoodIsland.Data.AssignmentType.Unknown;
                                break;
                            case (int)global::DriftwoodIsland.Data.AssignmentType.Common:
                                type = global::DriftwoodIsland.Data.AssignmentType.Common;
                                break;
                            default:
                                reader.ThrowEnumException(typeof(global::DriftwoodIsland.Data.AssignmentType), tag0);
                                break;
                        }
                        obj.Type = type;
                        break;
                    case 30:
                        if ((object)obj == null)
                        {
                            obj = new global::DriftwoodIsland.Data.Assignment();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        obj.Progress = reader.ReadDouble();
                        break;
                    default:
                        if ((object)obj == null)
                        {
                            obj = new global::DriftwoodIsland.Data.Assignment();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        reader.SkipField();
                        break;
                }
            if ((object)obj == null)
            {
                obj = new global::DriftwoodIsland.Data.Assignment();
                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }
        /// <summary>
        /// Writes the two Lock fields, each only when it is not false or 0.
        /// </summary>
        private static void Write(global::DriftwoodIsland.Data.Lock obj, global::ProtoBuf.ProtoWriter writer)
        {
            if ((object)obj.GetType() != typeof(global::DriftwoodIsland.Data.Lock))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::DriftwoodIsland.Data.Lock), obj.GetType());
            bool state = obj.State;
            if (state)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(state, writer);
            }
            // Count is a float, written as a fixed 4-byte value when nonzero. Count = 2 writes
            // field 2, while Count = 0 writes nothing and reads back as 0 on a Lock the reader
            // creates.
            float count = obj.Count;
            if (count != 0F)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, writer);
                global::ProtoBuf.ProtoWriter.WriteSingle(count, writer);
            }
        }
        /// <summary>
        /// Reads a Lock the same way as the other readers, except that new instances come from
        /// GetUninitializedObject.
        /// </summary>
        private static global::DriftwoodIsland.Data.Lock Read(global::DriftwoodIsland.Data.Lock obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                        if ((object)obj == null)
                        {
                            // GetUninitializedObject builds the Lock without running any
                            // constructor or field initializer, so State starts false and Count 0.
                            // This matches the writer leaving those values out; no constructor
                            // logic runs for a Lock created here.
                            obj = (global::DriftwoodIsland.Data.Lock)global::ProtoBuf.BclHelpers.GetUninitializedObject(typeof(global::DriftwoodIsland.Data.Lock));
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        obj.State = reader.ReadBoolean();
                        break;
                    case 2:
                        if ((object)obj == null)
                        {
                            obj = (global::DriftwoodIsland.Data.Lock)global::ProtoBuf.BclHelpers.GetUninitializedObject(typeof(global::DriftwoodIsland.Data.Lock));
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        obj.Count = reader.ReadSingle();
                        break;
                    default:
                        if ((object)obj == null)
                        {
                            obj = (global::DriftwoodIsland.Data.Lock)global::ProtoBuf.BclHelpers.GetUninitializedObject(typeof(global::DriftwoodIsland.Data.Lock));
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        reader.SkipField();
                        break;
                }
            // An empty Lock message gives an uninitialized Lock with State false and Count 0.
            if ((object)obj == null)
            {
                obj = (global::DriftwoodIsland.Data.Lock)global::ProtoBuf.BclHelpers.GetUninitializedObject(typeof(global::DriftwoodIsland.Data.Lock));
                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }
        /// <summary>
        /// HealthModifier has no serialized fields, so writing one only enforces the exact-type
        /// check and produces an empty body.
        /// </summary>
        private static void Write(global::DriftwoodIsland.Data.HealthModifier obj, global::ProtoBuf.ProtoWriter writer)
        {
            if ((object)obj.GetType() != typeof(global::DriftwoodIsland.Data.HealthModifier))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::DriftwoodIsland.Data.HealthModifier), obj.GetType());
        }
        /// <summary>
        /// Every field found is skipped. The result is either the HealthModifier passed in or a new
        /// one holding only its constructor state.
        /// </summary>
        private static global::DriftwoodIsland.Data.HealthModifier Read(global::DriftwoodIsland.Data.HealthModifier obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                // An instance is still created on the first field, so an object exists and is
                // registered even when the data carries fields this type does not map.
                if ((object)obj == null)
                {
                    obj = new global::DriftwoodIsland.Data.HealthModifier();
                    global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                // This type maps no field numbers, so SkipField consumes each field whole,
                // whatever its wire type.
                reader.SkipField();
            }
            if ((object)obj == null)
            {
                obj = new global::DriftwoodIsland.Data.HealthModifier();
                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }
    }
