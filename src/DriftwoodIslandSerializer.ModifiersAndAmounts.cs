/*
 * Turns modifier, amount and resource objects into protobuf-net wire data and back, as private
 * Write/Read overload pairs on the partial serializer model. Write(Modifier) is the entry point
 * for the modifier family: it first emits the concrete subtype as a nested sub-item under a field
 * number from 500 to 506, then the shared Modifier fields 1 to 7. Read(Modifier) walks the same
 * fields and takes the subtype's object when it meets a subtype field. Each Read keeps an obj that
 * may start as null, creates it on the first field or at the end, and registers each instance it
 * constructs with ProtoReader.NoteObject. Item and ItemAmount references go through BclHelpers
 * net-object calls with AsReference, so a shared instance can be written once and referred to
 * afterwards.
 */
using DriftwoodIsland.Data;
using ProtoBuf;
using ProtoBuf.Meta;
using System;

public sealed partial class DriftwoodIslandSerializer : TypeModel
{
      /// <summary>
      /// Writes a Modifier of any listed concrete type. The subtype branch runs before the base
      /// fields, so a reader meets field 500–506 first and can build the concrete object before any
      /// base value is stored; the base fields that follow then land on that object. An instance
      /// that is exactly Modifier skips every branch and writes only base fields, and any other
      /// unlisted type reaches ThrowUnexpectedSubtype.
      /// </summary>
      private static void Write(Modifier obj, ProtoWriter writer)
      {
            // All seven casts are taken up front; each is null unless obj is that type, and only
            // the one matching the branch taken below is used.
            EnergyModifier energyModifier = obj as EnergyModifier;
            HealthModifier healthModifier = obj as HealthModifier;
            SkillModifier skillModifier = obj as SkillModifier;
            CostModifier costModifier = obj as CostModifier;
            ItemModifier itemModifier = obj as ItemModifier;
            ItemAmountModifier itemAmountModifier = obj as ItemAmountModifier;
            DurationModifier durationModifier = obj as DurationModifier;
            // The is-checks run in this order and only the first match is written, so one object
            // produces at most one subtype sub-item.
            if (obj is EnergyModifier)
            {
                  // Field 500 with WireType.String marks a length-prefixed nested message.
                  // StartSubItem opens it, and EndSubItem with the same token closes it, so the
                  // two must stay paired around the nested Write. Fields 501 to 506 below follow
                  // the same pattern for the other subtypes.
                  ProtoWriter.WriteFieldHeader(500, WireType.String, writer);
                  SubItemToken token = ProtoWriter.StartSubItem(null, writer);
                  Write(energyModifier, writer);
                  ProtoWriter.EndSubItem(token, writer);
            }
            else if (obj is HealthModifier)
            {
                  ProtoWriter.WriteFieldHeader(501, WireType.String, writer);
                  SubItemToken token = ProtoWriter.StartSubItem(null, writer);
                  Write(healthModifier, writer);
                  ProtoWriter.EndSubItem(token, writer);
            }
            else if (obj is SkillModifier)
            {
                  ProtoWriter.WriteFieldHeader(502, WireType.String, writer);
                  SubItemToken token = ProtoWriter.StartSubItem(null, writer);
                  // Write(SkillModifier) puts only the skill type into this sub-item; the shared
                  // fields stay outside it and are written below at this level.
                  Write(skillModifier, writer);
                  ProtoWriter.EndSubItem(token, writer);
            }
            else if (obj is CostModifier)
            {
                  ProtoWriter.WriteFieldHeader(503, WireType.String, writer);
                  SubItemToken token = ProtoWriter.StartSubItem(null, writer);
                  // Write(CostModifier) adds nothing after its type check, so a CostModifier
                  // produces an empty sub-item whose presence alone records the type.
                  Write(costModifier, writer);
                  ProtoWriter.EndSubItem(token, writer);
            }
            else if (obj is ItemModifier)
            {
                  ProtoWriter.WriteFieldHeader(504, WireType.String, writer);
                  SubItemToken token = ProtoWriter.StartSubItem(null, writer);
                  // The sub-item holds the Item reference, if set, as its field 1.
                  Write(itemModifier, writer);
                  ProtoWriter.EndSubItem(token, writer);
            }
            else if (obj is ItemAmountModifier)
            {
                  ProtoWriter.WriteFieldHeader(505, WireType.String, writer);
                  SubItemToken token = ProtoWriter.StartSubItem(null, writer);
                  // As with CostModifier, Write(ItemAmountModifier) adds nothing, so this sub-item
                  // is empty and only marks the type.
                  Write(itemAmountModifier, writer);
                  ProtoWriter.EndSubItem(token, writer);
            }
            else if (obj is DurationModifier)
            {
                  ProtoWriter.WriteFieldHeader(506, WireType.String, writer);
                  SubItemToken token = ProtoWriter.StartSubItem(null, writer);
                  Write(durationModifier, writer);
                  ProtoWriter.EndSubItem(token, writer);
            }
            else if (obj.GetType() != typeof (Modifier))
            {
                  TypeModel.ThrowUnexpectedSubtype(typeof(Modifier), obj.GetType());

            }

            // Base fields 1 to 5 are floats sent as Fixed32 (four bytes each) and left out when
            // zero; Read then does not touch that property. For example, Min = 0 and Max = 10
            // writes only field 2 for these two.
            float min = obj.Min;
            if (min != 0)
            {
                  ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, writer);
                  ProtoWriter.WriteSingle(min, writer);
            }

            float max = obj.Max;
            if (max != 0)
            {
                  ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
                  ProtoWriter.WriteSingle(max, writer);
            }

            float current = obj.Current;
            if (current != 0)
            {
                  ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, writer);
                  ProtoWriter.WriteSingle(current, writer);
            }

            // PercentCurrent is field 4 and PercentMax is field 5. The field numbers, not the
            // order of properties, are what Read(Modifier) matches on.
            float percentCurrent = obj.PercentCurrent;
            if (percentCurrent != 0)
            {
                  ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, writer);
                  ProtoWriter.WriteSingle(percentCurrent, writer);
            }

            float percentMax = obj.PercentMax;
            if (percentMax != 0)
            {
                  ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, writer);
                  ProtoWriter.WriteSingle(percentMax, writer);
            }

            // The two strings use fields 6 and 7 and are skipped when null, so a null target is
            // simply absent from the output.
            string targetMax = obj.TargetMax;
            if (targetMax != null)
            {
                  ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                  ProtoWriter.WriteString(targetMax, writer);
            }

            string targetCurrent = obj.TargetCurrent;
            if (targetCurrent != null)
            {
                  ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
                  ProtoWriter.WriteString(targetCurrent, writer);
            }

      }
      /// <summary>
      /// Reads fields until ReadFieldHeader returns 0, which ends the current message or sub-item.
      /// obj may come in as null or as an existing object to read into. It is replaced when a
      /// subtype field arrives, and it is created as a plain Modifier only if a base or unknown
      /// field comes first or no field comes at all. The returned object can differ from the one
      /// passed in, so callers must use the return value.
      /// </summary>
      private static Modifier Read(Modifier obj, ProtoReader reader)
      {
            int field;
            // A non-positive header ends the loop; every branch below consumes its field's value,
            // so the next call starts at the following header.
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                  switch (field)
                  {
                        case 1:
                              {
                                    // Each base case creates a plain Modifier on demand. In a
                                    // stream from Write(Modifier) for a subtyped object, the
                                    // subtype field precedes these, so obj is normally already the
                                    // concrete instance here.
                                    if (obj == null)
                                    {
                                          Modifier val = new Modifier();
                                          // NoteObject registers the new instance with the reader
                                          // right after construction, before any field is read
                                          // into it.
                                          ProtoReader.NoteObject(val, reader);
                                          obj = val;

                                    }

                                    // ReadSingle reads the four-byte Fixed32 value written for
                                    // field 1.
                                    obj.Min = reader.ReadSingle();
                              }
                              break;
                        case 2:
                              {
                                    if (obj == null)
                                    {
                                          Modifier val = new Modifier();
                                          ProtoReader.NoteObject(val, reader);
                                          obj = val;

                                    }

                                    obj.Max = reader.ReadSingle();
                              }
                              break;
                        case 3:
                              {
                                    if (obj == null)
                                    {
                                          Modifier val = new Modifier();
                                          ProtoReader.NoteObject(val, reader);
                                          obj = val;

                                    }

                                    obj.Current = reader.ReadSingle();
                              }
                              break;
                        case 4:
                              {
                                    if (obj == null)
                                    {
                                          Modifier val = new Modifier();
                                          ProtoReader.NoteObject(val, reader);
                                          obj = val;

                                    }

                                    obj.PercentCurrent = reader.ReadSingle();
                              }
                              break;
                        case 5:
                              {
                                    if (obj == null)
                                    {
                                          Modifier val = new Modifier();
                                          ProtoReader.NoteObject(val, reader);
                                          obj = val;

                                    }

                                    obj.PercentMax = reader.ReadSingle();
                              }
                              break;
                        case 6:
                              {
                                    if (obj == null)
                                    {
                                          Modifier val = new Modifier();
                                          ProtoReader.NoteObject(val, reader);
                                          obj = val;

                                    }
                                    // A null string from the reader leaves any existing TargetMax
                                    // in place rather than clearing it.
                                    string targetMax = reader.ReadString();
                                    if (targetMax != null)
                                    {
                                          obj.TargetMax = targetMax;
                                    }
                              }
                              break;
                        case 7:
                              {
                                    if (obj == null)
                                    {
                                          Modifier val = new Modifier();
                                          ProtoReader.NoteObject(val, reader);
                                          obj = val;

                                    }
                                    string targetCurrent = reader.ReadString();
                                    if (targetCurrent != null)
                                    {
                                          obj.TargetCurrent = targetCurrent;
                                    }
                              }
                              break;
                        case 500:
                              {
                                    // If obj already exists as another type, for example a plain
                                    // Modifier built because field 1 came before field 500, a new
                                    // EnergyModifier is made and ProtoReader.Merge is given both,
                                    // and the result becomes obj. If obj is null, nothing is built
                                    // here and the null goes on to the subtype Read.
                                    if (obj != null && !(obj is EnergyModifier))
                                    {
                                          EnergyModifier val = new EnergyModifier();
                                          ProtoReader.NoteObject(val, reader);
                                          obj = (Modifier)ProtoReader.Merge(reader, obj, val);
                                    }

                                    // The cast cannot fail, since obj is now either null or an
                                    // EnergyModifier. The token brackets the nested Read so its
                                    // field loop stops at the sub-item's end, and its result
                                    // replaces obj.
                                    EnergyModifier subitem = (EnergyModifier)obj;
                                    SubItemToken token = ProtoReader.StartSubItem(reader);
                                    obj = Read(subitem, reader);
                                    ProtoReader.EndSubItem(token, reader);

                              }
                              break;
                        case 501:
                              {
                                    if (obj != null && !(obj is HealthModifier))
                                    {
                                          HealthModifier val = new HealthModifier();
                                          ProtoReader.NoteObject(val, reader);
                                          obj = (Modifier)ProtoReader.Merge(reader, obj, val);
                                    }

                                    HealthModifier subitem = (HealthModifier)obj;
                                    SubItemToken token = ProtoReader.StartSubItem(reader);
                                    obj = Read(subitem, reader);
                                    ProtoReader.EndSubItem(token, reader);

                              }
                              break;
                        case 502:
                              {
                                    if (obj != null && !(obj is SkillModifier))
                                    {
                                          SkillModifier val = new SkillModifier();
                                          ProtoReader.NoteObject(val, reader);
                                          obj = (Modifier)ProtoReader.Merge(reader, obj, val);
                                    }

                                    // A null subitem is created by Read(SkillModifier) on its
                                    // first field or at the end of the sub-item, so even an empty
                                    // sub-item yields a SkillModifier.
                                    SkillModifier subitem = (SkillModifier)obj;
                                    SubItemToken token = ProtoReader.StartSubItem(reader);
                                    obj = Read(subitem, reader);
                                    ProtoReader.EndSubItem(token, reader);

                              }
                              break;
                        case 503:
                              {
                                    if (obj != null && !(obj is CostModifier))
                                    {
                                          CostModifier val = new CostModifier();
                                          ProtoReader.NoteObject(val, reader);
                                          obj = (Modifier)ProtoReader.Merge(reader, obj, val);
                                    }

                                    // Read(CostModifier) skips whatever the sub-item holds, so
                                    // this case only settles the concrete type.
                                    CostModifier subitem = (CostModifier)obj;
                                    SubItemToken token = ProtoReader.StartSubItem(reader);
                                    obj = Read(subitem, reader);
                                    ProtoReader.EndSubItem(token, reader);

                              }
                              break;
                        case 504:
                              {
                                    if (obj != null && !(obj is ItemModifier))
                                    {
                                          ItemModifier val = new ItemModifier();
                                          ProtoReader.NoteObject(val, reader);
                                          obj = (Modifier)ProtoReader.Merge(reader, obj, val);
                                    }

                                    // Read(ItemModifier) reads the Item inside this sub-item; the
                                    // shared fields around it are read by the base cases above.
                                    ItemModifier subitem = (ItemModifier)obj;
                                    SubItemToken token = ProtoReader.StartSubItem(reader);
                                    obj = Read(subitem, reader);
                                    ProtoReader.EndSubItem(token, reader);

                              }
                              break;
                        case 505:
                              {
                                    if (obj != null && !(obj is ItemAmountModifier))
                                    {
                                          ItemAmountModifier val = new ItemAmountModifier();
                                          ProtoReader.NoteObject(val, reader);
                                          obj = (Modifier)ProtoReader.Merge(reader, obj, val);
                                    }

                                    ItemAmountModifier subitem = (ItemAmountModifier)obj;
                                    SubItemToken token = ProtoReader.StartSubItem(reader);
                                    obj = Read(subitem, reader);
                                    ProtoReader.EndSubItem(token, reader);

                              }
                              break;
                        case 506:
                              {
                                    if (obj != null && !(obj is DurationModifier))
                                    {
                                          DurationModifier val = new DurationModifier();
                                          ProtoReader.NoteObject(val, reader);
                                          obj = (Modifier)ProtoReader.Merge(reader, obj, val);
                                    }

                                    DurationModifier subitem = (DurationModifier)obj;
                                    SubItemToken token = ProtoReader.StartSubItem(reader);
                                    obj = Read(subitem, reader);
                                    ProtoReader.EndSubItem(token, reader);

                              }
                              break;
                        // An unknown field number still means an object is present, so a Modifier
                        // is created before SkipField discards the value and moves the reader past
                        // it.
                        default:
                              if (obj == null)
                              {
                                    Modifier val = new Modifier();
                                    ProtoReader.NoteObject(val, reader);
                                    obj = val;

                              }

                              reader.SkipField();
                              break;
                  }

            }

            // A message with no fields at all still yields a registered plain Modifier, so the
            // method never returns null.
            if (obj == null)
            {
                  Modifier val = new Modifier();
                  ProtoReader.NoteObject(val, reader);
                  obj = val;

            }

            return obj;
      }
      /// <summary>
      /// Writes the sub-item body for a SkillModifier, which holds only the skill type as field 1.
      /// A further derived type throws, because only exact SkillModifier instances are handled.
      /// </summary>
      private static void Write(SkillModifier obj, ProtoWriter writer)
      {
            if (obj.GetType() != typeof (SkillModifier))
            {
                  TypeModel.ThrowUnexpectedSubtype(typeof(SkillModifier), obj.GetType());

            }

            SkillType type = obj.Type;
            // Forage is never written. When the field is absent, Read(SkillModifier) leaves Type
            // as the new instance holds it.
            if (type != SkillType.Forage)
            {
                  ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                  // The switch maps each enum member to a fixed wire number from 0 to 5 rather
                  // than writing the enum's underlying value, so Read(SkillModifier) must keep the
                  // inverse table. For example, Build is written as 3. A value outside the listed
                  // members goes to ThrowEnumException.
                  switch (type)
                  {
                        case SkillType.Forage:
                              {
                                    ProtoWriter.WriteInt32(0, writer);

                              }
                              break;
                        case SkillType.Hack:
                              {
                                    ProtoWriter.WriteInt32(1, writer);

                              }
                              break;
                        case SkillType.Heal:
                              {
                                    ProtoWriter.WriteInt32(2, writer);

                              }
                              break;
                        case SkillType.Build:
                              {
                                    ProtoWriter.WriteInt32(3, writer);

                              }
                              break;
                        case SkillType.Guard:
                              {
                                    ProtoWriter.WriteInt32(4, writer);

                              }
                              break;
                        case SkillType.Explore:
                              {
                                    ProtoWriter.WriteInt32(5, writer);

                              }
                              break;
                        default:
                              ProtoWriter.ThrowEnumException(writer, type);
                              break;
                  }

            }

      }
      /// <summary>
      /// Reads the sub-item body written by Write(SkillModifier). Only field 1 is known, and others
      /// are skipped. An instance is always returned, created on the first field or at the end if
      /// obj came in null.
      /// </summary>
      private static SkillModifier Read(SkillModifier obj, ProtoReader reader)
      {
            // type is a staging local that is copied into obj.Type only after a field 1 tag has
            // been mapped, so a missing field 1 leaves obj.Type untouched.
            SkillType type = default (SkillType);

            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                  switch (field)
                  {
                        case 1:
                              {
                                    if (obj == null)
                                    {
                                          SkillModifier val = new SkillModifier();
                                          ProtoReader.NoteObject(val, reader);
                                          obj = val;

                                    }
                                    int tag = reader.ReadInt32();
                                    // Inverse of the Write table: tag 3 becomes Build and tag 5
                                    // becomes Explore. A tag outside 0 to 5 goes to
                                    // reader.ThrowEnumException instead of being cast to the enum.
                                    switch (tag)
                                    {
                                          case 0:
                                                type = SkillType.Forage;
                                                break;
                                          case 1:
                                                type = SkillType.Hack;
                                                break;
                                          case 2:
                                                type = SkillType.Heal;
                                                break;
                                          case 3:
                                                type = SkillType.Build;
                                                break;
                                          case 4:
                                                type = SkillType.Guard;
                                                break;
                                          case 5:
                                                type = SkillType.Explore;
                                                break;
                                          default:
                                                reader.ThrowEnumException(typeof(SkillType), tag);
                                                break;
                                    }

                                    obj.Type = type;

                              }
                              break;
                        // Unknown fields still force an instance to exist before the value is
                        // skipped.
                        default:
                              if (obj == null)
                              {
                                    SkillModifier val = new SkillModifier();
                                    ProtoReader.NoteObject(val, reader);
                                    obj = val;

                              }

                              reader.SkipField();
                              break;
                  }

            }

            if (obj == null)
            {
                  SkillModifier val = new SkillModifier();
                  ProtoReader.NoteObject(val, reader);
                  obj = val;

            }

            return obj;
      }
      /// <summary>
      /// Writes nothing beyond the exact-type check, so all that is stored for a CostModifier
      /// besides its type are the base Modifier fields written by Write(Modifier).
      /// </summary>
      private static void Write(CostModifier obj, ProtoWriter writer)
      {
            if (obj.GetType() != typeof (CostModifier))
            {
                  TypeModel.ThrowUnexpectedSubtype(typeof(CostModifier), obj.GetType());

            }

      }
      /// <summary>
      /// Every field in the sub-item is skipped; the loop only moves past the data and makes sure
      /// an instance exists. With no fields, the instance is made after the loop, so the result is
      /// never null.
      /// </summary>
      private static CostModifier Read(CostModifier obj, ProtoReader reader)
      {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                  if (obj == null)
                  {
                        CostModifier val = new CostModifier();
                        ProtoReader.NoteObject(val, reader);
                        obj = val;

                  }

                  reader.SkipField();
            }

            if (obj == null)
            {
                  CostModifier val = new CostModifier();
                  ProtoReader.NoteObject(val, reader);
                  obj = val;

            }

            return obj;
      }
      /// <summary>
      /// Writes the Item as field 1 when set. With AsReference, the same Item instance can appear
      /// once in the stream and be referred to afterwards. DynamicType stores the concrete type
      /// with the data, which is why no model key is given (-1). Read(ItemModifier) passes the same
      /// options, and the two must match.
      /// </summary>
      private static void Write(ItemModifier obj, ProtoWriter writer)
      {
            if (obj.GetType() != typeof (ItemModifier))
            {
                  TypeModel.ThrowUnexpectedSubtype(typeof(ItemModifier), obj.GetType());

            }

            Item item = obj.Item;
            if (item != null)
            {
                  ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                  BclHelpers.WriteNetObject(item, writer, -1, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.DynamicType | BclHelpers.NetObjectOptions.UseConstructor);
            }

      }
      /// <summary>
      /// Mirrors Write(ItemModifier): field 1 is the Item, and every other field is skipped.
      /// </summary>
      private static ItemModifier Read(ItemModifier obj, ProtoReader reader)
      {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                  switch (field)
                  {
                        case 1:
                              {
                                    if (obj == null)
                                    {
                                          ItemModifier val = new ItemModifier();
                                          ProtoReader.NoteObject(val, reader);
                                          obj = val;

                                    }

                                    // The current Item is passed in as the existing value with no
                                    // expected type, relying on the type stored through
                                    // DynamicType. A null result keeps the old Item instead of
                                    // overwriting it.
                                    Item item = (Item)BclHelpers.ReadNetObject(obj.Item, reader, -1, null, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.DynamicType | BclHelpers.NetObjectOptions.UseConstructor);
                                    if (item != null)
                                    {
                                          obj.Item = item;
                                    }
                              }
                              break;
                        default:
                              if (obj == null)
                              {
                                    ItemModifier val = new ItemModifier();
                                    ProtoReader.NoteObject(val, reader);
                                    obj = val;

                              }

                              reader.SkipField();
                              break;
                  }

            }

            if (obj == null)
            {
                  ItemModifier val = new ItemModifier();
                  ProtoReader.NoteObject(val, reader);
                  obj = val;

            }

            return obj;
      }
      /// <summary>
      /// Like Write(CostModifier), this writes no fields of its own, so the sub-item stays empty
      /// and the type check is the only work.
      /// </summary>
      private static void Write(ItemAmountModifier obj, ProtoWriter writer)
      {
            if (obj.GetType() != typeof (ItemAmountModifier))
            {
                  TypeModel.ThrowUnexpectedSubtype(typeof(ItemAmountModifier), obj.GetType());

            }

      }
      /// <summary>
      /// Skips every field and guarantees an instance, creating it on the first field or after the
      /// loop.
      /// </summary>
      private static ItemAmountModifier Read(ItemAmountModifier obj, ProtoReader reader)
      {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                  if (obj == null)
                  {
                        ItemAmountModifier val = new ItemAmountModifier();
                        ProtoReader.NoteObject(val, reader);
                        obj = val;

                  }

                  reader.SkipField();
            }

            if (obj == null)
            {
                  ItemAmountModifier val = new ItemAmountModifier();
                  ProtoReader.NoteObject(val, reader);
                  obj = val;

            }

            return obj;
      }
      /// <summary>
      /// Writes an empty body for exact Health instances and throws for derived types; Read(Health)
      /// is its pair.
      /// </summary>
      private static void Write(Health obj, ProtoWriter writer)
      {
            if (obj.GetType() != typeof (Health))
            {
                  TypeModel.ThrowUnexpectedSubtype(typeof(Health), obj.GetType());

            }

      }
      /// <summary>
      /// Discards every field it meets, so the Health returned is the passed-in object or a new
      /// one, with no state taken from the stream.
      /// </summary>
      private static Health Read(Health obj, ProtoReader reader)
      {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                  if (obj == null)
                  {
                        Health val = new Health();
                        ProtoReader.NoteObject(val, reader);
                        obj = val;

                  }

                  reader.SkipField();
            }

            if (obj == null)
            {
                  Health val = new Health();
                  ProtoReader.NoteObject(val, reader);
                  obj = val;

            }

            return obj;
      }
      /// <summary>
      /// Same as Write(Health): an empty body for exact Energy instances, and a throw for derived
      /// types.
      /// </summary>
      private static void Write(Energy obj, ProtoWriter writer)
      {
            if (obj.GetType() != typeof (Energy))
            {
                  TypeModel.ThrowUnexpectedSubtype(typeof(Energy), obj.GetType());

            }

      }
      /// <summary>
      /// Skips all fields; its only effect is to return the passed-in Energy or a newly registered
      /// one.
      /// </summary>
      private static Energy Read(Energy obj, ProtoReader reader)
      {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                  if (obj == null)
                  {
                        Energy val = new Energy();
                        ProtoReader.NoteObject(val, reader);
                        obj = val;

                  }

                  reader.SkipField();
            }

            if (obj == null)
            {
                  Energy val = new Energy();
                  ProtoReader.NoteObject(val, reader);
                  obj = val;

            }

            return obj;
      }
      /// <summary>
      /// Field 1 holds the Item by reference with dynamic type, as Write(ItemModifier) does. Field
      /// 2 holds Chance as Fixed32 and is left out when zero. For example, an ItemAmount with no
      /// Item and Chance 0.5 writes only field 2.
      /// </summary>
      private static void Write(ItemAmount obj, ProtoWriter writer)
      {
            if (obj.GetType() != typeof (ItemAmount))
            {
                  TypeModel.ThrowUnexpectedSubtype(typeof(ItemAmount), obj.GetType());

            }

            Item item = obj.Item;
            if (item != null)
            {
                  ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                  BclHelpers.WriteNetObject(item, writer, -1, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.DynamicType | BclHelpers.NetObjectOptions.UseConstructor);
            }

            float val = obj.Chance;
            if (val != 0)
            {
                  ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
                  ProtoWriter.WriteSingle(val, writer);
            }

      }
      /// <summary>
      /// Field 1 goes through ReadNetObject with the current Item and the writer's options, and
      /// field 2 sets Chance. If Chance is absent from the stream, it was zero when written, and
      /// the property is left as the instance holds it.
      /// </summary>
      private static ItemAmount Read(ItemAmount obj, ProtoReader reader)
      {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                  switch (field)
                  {
                        case 1:
                              {
                                    if (obj == null)
                                    {
                                          ItemAmount val = new ItemAmount();
                                          ProtoReader.NoteObject(val, reader);
                                          obj = val;

                                    }

                                    Item item = (Item)BclHelpers.ReadNetObject(obj.Item, reader, -1, null, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.DynamicType | BclHelpers.NetObjectOptions.UseConstructor);
                                    if (item != null)
                                    {
                                          obj.Item = item;
                                    }
                              }
                              break;
                        case 2:
                              {
                                    if (obj == null)
                                    {
                                          ItemAmount val = new ItemAmount();
                                          ProtoReader.NoteObject(val, reader);
                                          obj = val;

                                    }

                                    obj.Chance = reader.ReadSingle();
                              }
                              break;
                        default:
                              if (obj == null)
                              {
                                    ItemAmount val = new ItemAmount();
                                    ProtoReader.NoteObject(val, reader);
                                    obj = val;

                              }

                              reader.SkipField();
                              break;
                  }

            }

            if (obj == null)
            {
                  ItemAmount val = new ItemAmount();
                  ProtoReader.NoteObject(val, reader);
                  obj = val;

            }

            return obj;
      }
      /// <summary>
      /// Writes the ItemAmount as field 1 through WriteNetObject with key 46 and AsReference |
      /// UseConstructor but without DynamicType, so no type is stored and the reader must supply
      /// it. Read(Forage) passes the same key, options and typeof(ItemAmount), and these must stay
      /// in step.
      /// </summary>
      private static void Write(Forage obj, ProtoWriter writer)
      {
            if (obj.GetType() != typeof (Forage))
            {
                  TypeModel.ThrowUnexpectedSubtype(typeof(Forage), obj.GetType());

            }

            ItemAmount itemAmount = obj.ItemAmount;
            if (itemAmount != null)
            {
                  ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                  BclHelpers.WriteNetObject(itemAmount, writer, 46, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
            }

      }
      /// <summary>
      /// Reads field 1 into ItemAmount and skips all others. As in the other readers, obj is
      /// created on the first field or at the end, so a Forage is always returned.
      /// </summary>
      private static Forage Read(Forage obj, ProtoReader reader)
      {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                  switch (field)
                  {
                        case 1:
                              {
                                    if (obj == null)
                                    {
                                          Forage val = new Forage();
                                          ProtoReader.NoteObject(val, reader);
                                          obj = val;

                                    }

                                    // The existing ItemAmount is handed in, and a null result
                                    // leaves it in place. Because AsReference is set, an
                                    // ItemAmount already read elsewhere in the stream can come
                                    // back as that same instance.
                                    ItemAmount itemAmount = (ItemAmount)BclHelpers.ReadNetObject(obj.ItemAmount, reader, 46, typeof(ItemAmount), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
                                    if (itemAmount != null)
                                    {
                                          obj.ItemAmount = itemAmount;
                                    }
                              }
                              break;
                        default:
                              if (obj == null)
                              {
                                    Forage val = new Forage();
                                    ProtoReader.NoteObject(val, reader);
                                    obj = val;

                              }

                              reader.SkipField();
                              break;
                  }

            }

            if (obj == null)
            {
                  Forage val = new Forage();
                  ProtoReader.NoteObject(val, reader);
                  obj = val;

            }

            return obj;
      }
}
