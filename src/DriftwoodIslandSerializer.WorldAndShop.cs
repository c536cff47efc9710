/*
 * Converts several game-state types to and from protobuf format using protobuf-net's ProtoReader
 * and ProtoWriter, as part of a TypeModel subclass. Read(World) walks the field headers of a World
 * message. It stores flags, a level, and times directly, and hands nested TimedEffect,
 * RehabEffect, LaborTracking, Map and Camp values to BclHelpers.ReadNetObject, which reads them by
 * model key with reference tracking. Each class reader here creates its object on the first field
 * it meets, registers it with NoteObject, skips unknown fields, and still returns a new instance
 * for an empty message. The Write overloads reject subclasses and emit fields in ascending number
 * order. The enum overloads map each named member to a fixed integer starting at 0 and throw on
 * any other value.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using ProtoBuf;
using ProtoBuf.Meta;
using system = global::System;
using systemCollectionsGeneric = global::System.Collections.Generic;
using DriftwoodIsland.Data;

#pragma warning disable CS1591, CS0612, CS3021, IDE1006

    public sealed partial class DriftwoodIslandSerializer : TypeModel {
        /// <summary>
        /// Fills a World from the current message, either merging into the passed-in instance or
        /// creating one if obj is null. Each recognised field number sets one property and jumps
        /// back to the loop. For example, fields 10 to 14 and 16 to 19 are booleans, 15 is an
        /// Int32, and 20 to 61 are nested objects. Any number outside this set, such as 25, falls
        /// through every test to SkipField, so data from a newer layout is dropped rather than
        /// failing.
        /// </summary>
        private static World Read(World obj, ProtoReader reader)
        {
        int num;
        // ReadFieldHeader returns 0 when the current message or group ends, which stops the loop.
        // A positive value is the field number of the next value, which must then be consumed by
        // exactly one read or skip.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            // Each field test uses the same shape: an empty block for "not this number" and an
            // else branch that handles the number and continues. A header that misses every test
            // reaches the skip step at the bottom of the loop.
            if (num != 10)
            {
            }
            else
                {
                    // The object is created only when a field actually arrives. NoteObject records
                    // it with the reader before any nested data is read, so a reference-tracked
                    // child that points back to this World can resolve to this same instance.
                    if (obj == null)
                    {
                        World world = new World();
                        ProtoReader.NoteObject(world, reader);
                        obj = world;
                    }
                    obj.UseParts = reader.ReadBoolean();
                    continue;
                    }
            if (num != 11)
            {
            }
            else
                {
                    if (obj == null)
                    {
                        World world = new World();
                        ProtoReader.NoteObject(world, reader);
                        obj = world;
                    }
                    obj.UseBottle = reader.ReadBoolean();
                    continue;
                    }
            if (num != 12)
            {
            }
            else
                {
                    if (obj == null)
                    {
                        World world = new World();
                        ProtoReader.NoteObject(world, reader);
                        obj = world;
                    }
                    obj.UseSteamEngine = reader.ReadBoolean();
                    continue;
                    }
            if (num != 13)
            {
            }
            else
                {
                    if (obj == null)
                    {
                        World world = new World();
                        ProtoReader.NoteObject(world, reader);
                        obj = world;
                    }
                    obj.UsePearls = reader.ReadBoolean();
                    continue;
                    }
            if (num != 14)
            {
            }
            else
                {
                    if (obj == null)
                    {
                        World world = new World();
                        ProtoReader.NoteObject(world, reader);
                        obj = world;
                    }
                    obj.UseHeal = reader.ReadBoolean();
                    continue;
                    }
            if (num != 15)
            {
            }
            else
                {
                    if (obj == null)
                    {
                        World world = new World();
                        ProtoReader.NoteObject(world, reader);
                        obj = world;
                    }
                    // Field 15 is the only integer in the 10 to 19 range; it is read as a varint
                    // Int32 instead of a boolean.
                    obj.PearlLevel = reader.ReadInt32();
                    continue;
                    }
            if (num != 16)
            {
            }
            else
                {
                    if (obj == null)
                    {
                        World world = new World();
                        ProtoReader.NoteObject(world, reader);
                        obj = world;
                    }
                    obj.UsePackage = reader.ReadBoolean();
                    continue;
                    }
            if (num != 17)
            {
            }
            else
                {
                    if (obj == null)
                    {
                        World world = new World();
                        ProtoReader.NoteObject(world, reader);
                        obj = world;
                    }
                    obj.UseNewBuyerPack = reader.ReadBoolean();
                    continue;
                    }
            if (num != 18)
            {
            }
            else
                {
                    if (obj == null)
                    {
                        World world = new World();
                        ProtoReader.NoteObject(world, reader);
                        obj = world;
                    }
                    obj.UseGarden = reader.ReadBoolean();
                    continue;
                    }
            if (num != 19)
            {
            }
            else
                {
                    if (obj == null)
                    {
                        World world = new World();
                        ProtoReader.NoteObject(world, reader);
                        obj = world;
                    }
                    obj.UseEssence = reader.ReadBoolean();
                    continue;
                    }
            // This local is shared by the two TimedEffect fields, 20 and 21, because both read the
            // same type with the same model key.
            TimedEffect subItem;
            if (num != 20)
            {
            }
            else
                {
                    if (obj == null)
                    {
                        World world = new World();
                        ProtoReader.NoteObject(world, reader);
                        obj = world;
                    }
                    // The current property value is passed in so the nested data merges into an
                    // existing TimedEffect instead of replacing it. With AsReference, a value
                    // already seen earlier in the stream comes back as that same shared object.
                    // Both TimedEffect fields use model key 57.
                    subItem = (TimedEffect) BclHelpers.ReadNetObject(obj.TimeMashineEffect, reader, 57, typeof(TimedEffect), BclHelpers.NetObjectOptions.AsReference);
                    // A null result leaves the property untouched, so an existing effect is never
                    // cleared by this read.
                    if (subItem != null)
                    {
                        obj.TimeMashineEffect = subItem;
                    }
                    continue;
                    }
            if (num != 21)
            {
            }
            else
                {
                    if (obj == null)
                    {
                        World world = new World();
                        ProtoReader.NoteObject(world, reader);
                        obj = world;
                    }
                    subItem = (TimedEffect) BclHelpers.ReadNetObject(obj.BottleEffect, reader, 57, typeof(TimedEffect), BclHelpers.NetObjectOptions.AsReference);
                    if (subItem != null)
                    {
                        obj.BottleEffect = subItem;
                    }
                    continue;
                    }
            if (num != 22)
            {
            }
            else
                {
                    if (obj == null)
                    {
                        World world = new World();
                        ProtoReader.NoteObject(world, reader);
                        obj = world;
                    }
                    // RehabEffect uses model key 59 and follows the same
                    // merge-then-assign-if-non-null rule as the TimedEffect fields.
                    RehabEffect rehabEffect = (RehabEffect) BclHelpers.ReadNetObject(obj.RehabEffect, reader, 59, typeof(RehabEffect), BclHelpers.NetObjectOptions.AsReference);
                    if (rehabEffect != null)
                    {
                        obj.RehabEffect = rehabEffect;
                    }
                    continue;
                    }
            if (num != 30)
            {
            }
            else
                {
                    if (obj == null)
                    {
                        World world = new World();
                        ProtoReader.NoteObject(world, reader);
                        obj = world;
                    }
                    // LaborTracking is read with model key 58. Its content comes from
                    // Read(LaborTracking) further down, including the Gains list at field 5.
                    LaborTracking laborTracking = (LaborTracking) BclHelpers.ReadNetObject(obj.LaborTracking, reader, 58, typeof(LaborTracking), BclHelpers.NetObjectOptions.AsReference);
                    if (laborTracking != null)
                    {
                        obj.LaborTracking = laborTracking;
                    }
                    continue;
                    }
            if (num != 60)
            {
            }
            else
                {
                    if (obj == null)
                    {
                        World world = new World();
                        ProtoReader.NoteObject(world, reader);
                        obj = world;
                    }
                    // Map is read with model key 50, the same key the Camp field below uses.
                    Map map = (Map) BclHelpers.ReadNetObject(obj.Map, reader, 50, typeof(Map), BclHelpers.NetObjectOptions.AsReference);
                    if (map != null)
                    {
                        obj.Map = map;
                    }
                    continue;
                    }
            if (num != 61)
            {
            }
            else
                {
                    if (obj == null)
                    {
                        World world = new World();
                        ProtoReader.NoteObject(world, reader);
                        obj = world;
                    }
                    // Camp has no key of its own: 50 is the key of the whole Base family, and
                    // Read(Base) finds the Camp nested at field 406.
                    Camp camp = (Camp) BclHelpers.ReadNetObject(obj.Camp, reader, 50, typeof(Camp), BclHelpers.NetObjectOptions.AsReference);
                    if (camp != null)
                    {
                        obj.Camp = camp;
                    }
                    continue;
                    }
            if (num != 70)
            {
            }
            else
                {
                    if (obj == null)
                    {
                        World world = new World();
                        ProtoReader.NoteObject(world, reader);
                        obj = world;
                    }
                    // BclHelpers reads the TimeSpan in protobuf-net's own encoding for .NET time
                    // values, not as a plain integer.
                    obj.TimeOffset = BclHelpers.ReadTimeSpan(reader);
                    continue;
                    }
            if (num != 71)
            {
            }
            else
                {
                    if (obj == null)
                    {
                        World world = new World();
                        ProtoReader.NoteObject(world, reader);
                        obj = world;
                    }
                    // GameStart uses protobuf-net's DateTime encoding, the same one
                    // Write(TimedEffect) emits for its four timestamps.
                    obj.GameStart = BclHelpers.ReadDateTime(reader);
                    continue;
                    }
            if (num != 80)
            {
            }
            else
                {
                    if (obj == null)
                    {
                        World world = new World();
                        ProtoReader.NoteObject(world, reader);
                        obj = world;
                    }
                    // Field 80 is the last field this reader knows about; anything numbered above
                    // it is skipped.
                    obj.HasKongregateReward = reader.ReadBoolean();
                    continue;
                    }
            // An unknown field still creates the World before skipping, so a message with only
            // unrecognised fields yields a registered, non-null instance.
            if (obj == null)
            {
                World world = new World();
                ProtoReader.NoteObject(world, reader);
                obj = world;
            }
            reader.SkipField();
        }
        // This covers an empty message, where the loop never ran. The caller always receives a
        // non-null World.
        if (obj == null)
        {
            World world = new World();
            ProtoReader.NoteObject(world, reader);
            obj = world;
        }
        return obj;
        }
		
        /// <summary>
        /// Writes a TimedEffect as four DateTime fields numbered 1 to 4. Each is written on every
        /// call, with no default-value check, so even unset timestamps appear on the wire and
        /// Read(TimedEffect) can restore all four.
        /// </summary>
        private static void Write(TimedEffect obj, ProtoWriter writer)
        {
            // Only the exact TimedEffect type is accepted. A derived instance throws here instead
            // of being written without its extra data.
            if (obj.GetType() != typeof(TimedEffect))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(TimedEffect), obj.GetType());
            }
            DateTime effectStart = obj.EffectStart;
            // WireType.String marks a length-delimited value, because BclHelpers writes each
            // DateTime as a small nested message rather than a single varint.
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            BclHelpers.WriteDateTime(effectStart, writer);
            DateTime effectEnd = obj.EffectEnd;
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            BclHelpers.WriteDateTime(effectEnd, writer);
            DateTime cooldownStart = obj.CooldownStart;
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            BclHelpers.WriteDateTime(cooldownStart, writer);
            DateTime cooldownEnd = obj.CooldownEnd;
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            BclHelpers.WriteDateTime(cooldownEnd, writer);
        }
		
        /// <summary>
        /// Reads the four timestamps written by Write(TimedEffect), merging into obj when one is
        /// passed. A field that is absent from the message leaves the matching property unchanged.
        /// </summary>
        private static TimedEffect Read(TimedEffect obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                // A single local holds each DateTime briefly before it is assigned; fields 1 to 4
                // map to EffectStart, EffectEnd, CooldownStart and CooldownEnd in that order.
                DateTime start;
                if (field != 1)
                {
                }
                else
                {
                    if (obj == null)
                    {
                        TimedEffect timedEffect = new TimedEffect();
                        ProtoReader.NoteObject(timedEffect, reader);
                        obj = timedEffect;
                    }
                    start = BclHelpers.ReadDateTime(reader);
                    obj.EffectStart = start;
                    continue;
                }
                if (field != 2)
                {
                }
                else
                {
                    if (obj == null)
                    {
                        TimedEffect timedEffect = new TimedEffect();
                        ProtoReader.NoteObject(timedEffect, reader);
                        obj = timedEffect;
                    }
                    start = BclHelpers.ReadDateTime(reader);
                    obj.EffectEnd = start;
                    continue;
                }
                if (field != 3)
                {
                }
                else
                {
                    if (obj == null)
                    {
                        TimedEffect timedEffect = new TimedEffect();
                        ProtoReader.NoteObject(timedEffect, reader);
                        obj = timedEffect;
                    }
                    start = BclHelpers.ReadDateTime(reader);
                    obj.CooldownStart = start;
                    continue;
                }
                if (field != 4)
                {
                }
                else
                {
                    if (obj == null)
                    {
                        TimedEffect timedEffect = new TimedEffect();
                        ProtoReader.NoteObject(timedEffect, reader);
                        obj = timedEffect;
                    }
                    start = BclHelpers.ReadDateTime(reader);
                    obj.CooldownEnd = start;
                    continue;
                }
                {
                    if (obj == null)
                    {
                        TimedEffect timedEffect = new TimedEffect();
                        ProtoReader.NoteObject(timedEffect, reader);
                        obj = timedEffect;
                    }
                    // Unknown field numbers are skipped after the object exists, which keeps a
                    // message made only of unknown fields from returning null.
                    reader.SkipField();
                }
            }
            // An empty message still produces a new, registered TimedEffect.
            if (obj == null)
            {
                TimedEffect timedEffect = new TimedEffect();
                ProtoReader.NoteObject(timedEffect, reader);
                obj = timedEffect;
            }
            return obj;
        }
		
        /// <summary>
        /// Writes Start and End unconditionally as fields 1 and 2, then each Gains entry as its own
        /// field 5. A null Gains list writes nothing for field 5, and an empty list writes the
        /// same.
        /// </summary>
        private static void Write(LaborTracking obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(LaborTracking))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(LaborTracking), obj.GetType());
            }
            DateTime start = obj.Start;
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            BclHelpers.WriteDateTime(start, writer);
            DateTime end = obj.End;
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            BclHelpers.WriteDateTime(end, writer);
            List<ItemAmount> gains = obj.Gains;
            if (gains != null)
            {
                systemCollectionsGeneric::List<ItemAmount>.Enumerator enumerator = gains.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    ItemAmount item = enumerator.Current;
                    // Every item gets its own header, so the list is encoded as repeated groups
                    // rather than one packed block. StartGroup is the wire type chosen for these
                    // entries, and WriteNetObject writes each one with model key 46 and reference
                    // tracking.
                    ProtoWriter.WriteFieldHeader(5, WireType.StartGroup, writer);
                    BclHelpers.WriteNetObject(item, writer, 46, BclHelpers.NetObjectOptions.AsReference);
                }
            }
        }
		
        /// <summary>
        /// Reads a LaborTracking, merging into obj if given. Field 5 entries are appended to the
        /// existing Gains list, or to a new list when Gains is null. Unknown fields are skipped.
        /// </summary>
        private static LaborTracking Read(LaborTracking obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                DateTime start;
                if (field != 1)
                {
                }
                else
                {
                    if (obj == null)
                    {
                        LaborTracking result = new LaborTracking();
                        ProtoReader.NoteObject(result, reader);
                        obj = result;
                    }
                    start = BclHelpers.ReadDateTime(reader);
                    obj.Start = start;
                    continue;
                }
                if (field != 2)
                {
                }
                else
                {
                    if (obj == null)
                    {
                        LaborTracking result = new LaborTracking();
                        ProtoReader.NoteObject(result, reader);
                        obj = result;
                    }
                    start = BclHelpers.ReadDateTime(reader);
                    obj.End = start;
                    continue;
                }
                if (field != 5)
                {
                }
                else
                {
                    if (obj == null)
                    {
                        LaborTracking result = new LaborTracking();
                        ProtoReader.NoteObject(result, reader);
                        obj = result;
                    }
                    // The original list is kept in a second variable so the code can later tell
                    // whether a new list had to be created.
                    systemCollectionsGeneric::List<ItemAmount> gains = obj.Gains;
                    List<ItemAmount> list = gains;
                    if (gains == null)
                    {
                        gains = new systemCollectionsGeneric::List<ItemAmount>();
                    }
                    // The field number is captured so TryReadFieldHeader can consume only further
                    // headers with that same number. For example, three back-to-back field 5
                    // entries are read in one pass of this do-while, adding three items.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        // Null is passed as the existing value, so each entry comes back as a new
                        // ItemAmount or, with AsReference, as an object already read earlier in
                        // the stream.
                        gains.Add((ItemAmount) BclHelpers.ReadNetObject(null, reader, 46, typeof(ItemAmount), BclHelpers.NetObjectOptions.AsReference));
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    // The property is assigned only when a new list was created. An existing list
                    // was filled in place. If field 5 entries reappear later after another field,
                    // the outer loop returns here and appends to the same list.
                    List<ItemAmount> list2 = (list != gains) ? gains : null;
                    if (list2 != null)
                    {
                        obj.Gains = list2;
                    }
                    continue;
                }
                {
                    if (obj == null)
                    {
                        LaborTracking result = new LaborTracking();
                        ProtoReader.NoteObject(result, reader);
                        obj = result;
                    }
                    reader.SkipField();
                }
            }
            if (obj == null)
            {
                LaborTracking result = new LaborTracking();
                ProtoReader.NoteObject(result, reader);
                obj = result;
            }
            return obj;
        }
		
        /// <summary>
        /// Writes a RehabEffect with both fields optional. A DeathCounter of 0 is omitted, and a
        /// null Duration is omitted.
        /// </summary>
        private static void Write(RehabEffect obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(RehabEffect))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(RehabEffect), obj.GetType());
            }
            int deathCounter = obj.DeathCounter;
            // Zero is left off the wire. On read the field is then absent, and Read(RehabEffect)
            // leaves DeathCounter as the instance already had it.
            if (deathCounter != 0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(deathCounter, writer);
            }
            Duration duration = obj.Duration;
            if (duration != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                // Duration is written as a nested, reference-tracked object with model key 45,
                // wrapped in a length-delimited field 2.
                BclHelpers.WriteNetObject(duration, writer, 45, BclHelpers.NetObjectOptions.AsReference);
            }
        }
		
        /// <summary>
        /// Reads DeathCounter from field 1 and Duration from field 2, merging into obj if given. A
        /// missing field leaves its property as it was.
        /// </summary>
        private static RehabEffect Read(RehabEffect obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field != 1)
                {
                }
                else
                {
                    if (obj == null)
                    {
                        RehabEffect result = new RehabEffect();
                        ProtoReader.NoteObject(result, reader);
                        obj = result;
                    }
                    obj.DeathCounter = reader.ReadInt32();
                    continue;
                }
                if (field != 2)
                {
                }
                else
                {
                    if (obj == null)
                    {
                        RehabEffect result = new RehabEffect();
                        ProtoReader.NoteObject(result, reader);
                        obj = result;
                    }
                    // The existing Duration is passed so incoming data merges into it. A null
                    // result keeps the current value.
                    Duration duration = (Duration) BclHelpers.ReadNetObject(obj.Duration, reader, 45, typeof(Duration), BclHelpers.NetObjectOptions.AsReference);
                    if (duration != null)
                    {
                        obj.Duration = duration;
                    }
                    continue;
                }
                {
                    if (obj == null)
                    {
                        RehabEffect result = new RehabEffect();
                        ProtoReader.NoteObject(result, reader);
                        obj = result;
                    }
                    reader.SkipField();
                }
            }
            if (obj == null)
            {
                RehabEffect result = new RehabEffect();
                ProtoReader.NoteObject(result, reader);
                obj = result;
            }
            return obj;
        }
		
        /// <summary>
        /// Writes a SkillType as field 1 with a fixed integer per member: Forage 0, Hack 1, Heal 2,
        /// Build 3, Guard 4, Explore 5. For example, Build fails the first three tests and writes
        /// 3.
        /// </summary>
        private static void Write(SkillType obj, ProtoWriter writer)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            SkillType skillType = obj;
            if (skillType != SkillType.Forage)
            {
                if (skillType != SkillType.Hack)
                {   
                    if (skillType != SkillType.Heal)
                    {
                        if (skillType != SkillType.Build)
                        {
                            if (skillType != SkillType.Guard)
                            {
                                if (skillType != SkillType.Explore)
                                {
                                    // A value outside the six named members reaches here and
                                    // raises an enum exception instead of writing an integer.
                                    ProtoWriter.ThrowEnumException(writer, obj);
                                }
                                else
                                {
                                    ProtoWriter.WriteInt32(5, writer);
                                }
                            }
                            else
                            {
                                ProtoWriter.WriteInt32(4, writer);
                            }
                        }
                        else
                        {
                            ProtoWriter.WriteInt32(3, writer);
                        }
                    }
                    else
                    {
                        ProtoWriter.WriteInt32(2, writer);
                    }
                }
                else
                {
                    ProtoWriter.WriteInt32(1, writer);
                }
            }
            else
            {
                ProtoWriter.WriteInt32(0, writer);
            }
        }
		
        /// <summary>
        /// Turns the integer back into a SkillType using the same 0 to 5 table as the writer, so 4
        /// gives Guard. Only the value is read here, with no field header, so the reader must
        /// already be positioned on it. Any other integer throws.
        /// </summary>
        private static SkillType Read(SkillType obj, ProtoReader reader)
        {
            SkillType result = default(SkillType);
            int num = reader.ReadInt32();
            if (num != 0)
            {
                if (num != 1)
                {
                    if (num != 2)
                    {
                        if (num != 3)
                        {
                            if (num != 4)
                            {
                                if (num != 5)
                                {
                                    reader.ThrowEnumException(typeof(SkillType), num);
                                }
                                else
                                {
                                    result = SkillType.Explore;
                                }
                            }
                            else
                            {
                                result = SkillType.Guard;
                            }
                        }
                        else
                        {
                            result = SkillType.Build;
                        }
                    }
                    else
                    {
                        result = SkillType.Heal;
                    }
                }
                else
                {
                    result = SkillType.Hack;
                }
            }
            else
            {
                result = SkillType.Forage;
            }
            return result;
        }
		
        /// <summary>
        /// Writes an AssignmentState as field 1: Pending 0, Active 1, Complete 2. Any other value
        /// throws.
        /// </summary>
        private static void Write(AssignmentState obj, ProtoWriter writer)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            AssignmentState assignmentState = obj;
            if (assignmentState != AssignmentState.Pending)
            {
                if (assignmentState != AssignmentState.Active)
                {
                    if (assignmentState != AssignmentState.Complete)
                    {
                        ProtoWriter.ThrowEnumException(writer, obj);
                    }
                    else
                    {
                        ProtoWriter.WriteInt32(2, writer);
                    }
                }
                else
                {
                    ProtoWriter.WriteInt32(1, writer);
                }
            }
            else
            {
                ProtoWriter.WriteInt32(0, writer);
            }
        }
		
        /// <summary>
        /// Reverses the AssignmentState table; 0, 1 and 2 map to Pending, Active and Complete, and
        /// any other integer throws.
        /// </summary>
        private static AssignmentState Read(AssignmentState obj, ProtoReader reader)
        {
            AssignmentState result = default(AssignmentState);
            int num = reader.ReadInt32();
            if (num != 0)
            {
                if (num != 1)
                {
                    if (num != 2)
                    {
                        reader.ThrowEnumException(typeof(AssignmentState), num);
                    }
                    else
                    {
                        result = AssignmentState.Complete;
                    }
                }
                else
                {
                    result = AssignmentState.Active;
                }
            }
            else
            {
                result = AssignmentState.Pending;
            }
            return result;
        }
		
        /// <summary>
        /// Only Unknown (0) and Common (1) are defined on the wire.
        /// </summary>
        private static void Write(AssignmentType obj, ProtoWriter writer)
        {
            // Unknown writes 0 and Common writes 1; every other value falls to the throw below.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            AssignmentType assignmentType = obj;
            if (assignmentType != AssignmentType.Unknown)
            {
                if (assignmentType != AssignmentType.Common)
                {
                    ProtoWriter.ThrowEnumException(writer, obj);
                }
                else
                {
                    ProtoWriter.WriteInt32(1, writer);
                }
            }
            else
            {
                ProtoWriter.WriteInt32(0, writer);
            }
        }
		
        /// <summary>
        /// Reads 0 as Unknown and 1 as Common. Every other integer, including 2, throws an enum
        /// exception.
        /// </summary>
        private static AssignmentType Read(AssignmentType obj, ProtoReader reader)
        {
            AssignmentType result = default(AssignmentType);
            int num = reader.ReadInt32();
            if (num != 0)
            {
                if (num != 1)
                {
                    reader.ThrowEnumException(typeof(AssignmentType), num);
                }
                else
                {
                    result = AssignmentType.Common;
                }
            }
            else
            {
                result = AssignmentType.Unknown;
            }
            return result;
        }
		
        /// <summary>
        /// Writes a ShopItemType as field 1: Basic 0, Mastery 1, Airship 2, Bag 3, DreamWorld 4,
        /// Special 5. Any other value throws.
        /// </summary>
        private static void Write(ShopItemType obj, ProtoWriter writer)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ShopItemType shopItemType = obj;
            if (shopItemType != ShopItemType.Basic)
            {
                if (shopItemType != ShopItemType.Mastery)
                {
                    if (shopItemType != ShopItemType.Airship)
                    {
                        if (shopItemType != ShopItemType.Bag)
                        {
                            if (shopItemType != ShopItemType.DreamWorld)
                            {
                                if (shopItemType != ShopItemType.Special)
                                {
                                    ProtoWriter.ThrowEnumException(writer, obj);
                                }
                                else
                                {
                                    ProtoWriter.WriteInt32(5, writer);
                                }
                            }
                            else
                            {
                                ProtoWriter.WriteInt32(4, writer);
                            }
                        }
                        else
                        {
                            ProtoWriter.WriteInt32(3, writer);
                        }
                    }
                    else
                    {
                        ProtoWriter.WriteInt32(2, writer);
                    }
                }
                else
                {
                    ProtoWriter.WriteInt32(1, writer);
                }
            }
            else
            {
                ProtoWriter.WriteInt32(0, writer);
            }
        }
		
        /// <summary>
        /// Reverses the ShopItemType table, so 2 gives Airship and 5 gives Special. Any integer
        /// outside 0 to 5 throws.
        /// </summary>
        private static ShopItemType Read(ShopItemType obj, ProtoReader reader)
        {
            ShopItemType result = default(ShopItemType);
            int num = reader.ReadInt32();
            if (num != 0)
            {
                if (num != 1)
                {
                    if (num != 2)
                    {
                        if (num != 3)
                        {
                            if (num != 4)
                            {
                                if (num != 5)
                                {
                                    reader.ThrowEnumException(typeof(ShopItemType), num);
                                }
                                else
                                {
                                    result = ShopItemType.Special;
                                }
                            }
                            else
                            {
                                result = ShopItemType.DreamWorld;
                            }
                        }
                        else
                        {
                            result = ShopItemType.Bag;
                        }
                    }
                    else
                    {
                        result = ShopItemType.Airship;
                    }
                }
                else
                {
                    result = ShopItemType.Mastery;
                }
            }
            else
            {
                result = ShopItemType.Basic;
            }
            return result;
        }
		
        /// <summary>
        /// Writes a ShopItem with two optional fields, Type at 1 and Dependency at 2. The same
        /// integer table as Write(ShopItemType) is repeated inline here.
        /// </summary>
        private static void Write(ShopItem obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(ShopItem))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(ShopItem), obj.GetType());
            }
            ShopItemType type = obj.Type;
            // Basic is the value left off the wire. Only the five other members write field 1, so
            // a Basic item writes no Type field at all.
            if (type != ShopItemType.Basic)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ShopItemType shopItemType = type;
                if (shopItemType != ShopItemType.Basic)
                {
                    if (shopItemType != ShopItemType.Mastery)
                    {
                        if (shopItemType != ShopItemType.Airship)
                        {
                            if (shopItemType != ShopItemType.Bag)
                            {
                                if (shopItemType != ShopItemType.DreamWorld)
                                {
                                    if (shopItemType != ShopItemType.Special)
                                    {
                                        ProtoWriter.ThrowEnumException(writer, type);
                                    }
                                    else
                                    {
                                        ProtoWriter.WriteInt32(5, writer);
                                    }
                                }
                                else
                                {
                                    ProtoWriter.WriteInt32(4, writer);
                                }
                            }
                            else
                            {
                                ProtoWriter.WriteInt32(3, writer);
                            }
                        }
                        else
                        {
                            ProtoWriter.WriteInt32(2, writer);
                        }
                    }
                    else
                    {
                        ProtoWriter.WriteInt32(1, writer);
                    }
                }
                else
                {
                    ProtoWriter.WriteInt32(0, writer);
                }
            }
            // A null Dependency writes no field 2. An empty string is still written.
            string dependency = obj.Dependency;
            if (dependency != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(dependency, writer);
            }
        }
		
        /// <summary>
        /// Reads a ShopItem, merging into obj if given. Field 1 is decoded with the ShopItemType
        /// table, and field 2 is a string. Because Write(ShopItem) omits Basic, a Basic item has no
        /// field 1, and Type then stays as the instance already had it.
        /// </summary>
        private static ShopItem Read(ShopItem obj, ProtoReader reader)
        {
            // The local starts at Basic. It is copied to obj.Type only after field 1 has been
            // decoded, so it never affects an item whose message has no field 1.
            ShopItemType type = ShopItemType.Basic;
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field != 1)
                {
                }
                else
                {
                    if (obj == null)
                    {
                        ShopItem shopItem = new ShopItem();
                        ProtoReader.NoteObject(shopItem, reader);
                        obj = shopItem;
                    }
                    int num = reader.ReadInt32();
                    if (num != 0)
                    {
                        if (num != 1)
                        {
                            if (num != 2)
                            {
                                if (num != 3)
                                {
                                    if (num != 4)
                                    {
                                        if (num != 5)
                                        {
                                            reader.ThrowEnumException(typeof(ShopItemType), num);
                                        }
                                        else
                                        {
                                            type = ShopItemType.Special;
                                        }
                                    }
                                    else
                                    {
                                        type = ShopItemType.DreamWorld;
                                    }
                                }
                                else
                                {
                                    type = ShopItemType.Bag;
                                }
                            }
                            else
                            {
                                type = ShopItemType.Airship;
                            }
                        }
                        else
                        {
                            type = ShopItemType.Mastery;
                        }
                    }
                    else
                    {
                        type = ShopItemType.Basic;
                    }
                    // The decoded type is assigned here. For example, a wire value of 3 sets Type
                    // to Bag.
                    obj.Type = type;
                    continue;
                }
                if (field != 2)
                {
                }
                else
                {
                    if (obj == null)
                    {
                        ShopItem shopItem = new ShopItem();
                        ProtoReader.NoteObject(shopItem, reader);
                        obj = shopItem;
                    }
                    string dependency = reader.ReadString();
                    // A null string is ignored, so an existing Dependency is kept.
                    if (dependency != null)
                    {
                        obj.Dependency = dependency;
                    }
                    continue;
                }
                {
                    if (obj == null)
                    {
                        ShopItem shopItem = new ShopItem();
                        ProtoReader.NoteObject(shopItem, reader);
                        obj = shopItem;
                    }
                    reader.SkipField();
                }
            }
            // A ShopItem message with no fields still returns a new, registered instance.
            if (obj == null)
            {
                ShopItem shopItem = new ShopItem();
                ProtoReader.NoteObject(shopItem, reader);
                obj = shopItem;
            }
            return obj;
        }
    }
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
