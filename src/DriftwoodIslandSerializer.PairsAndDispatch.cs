/*
 * Encodes and decodes dictionary entries (key/value pairs) for a protobuf-net TypeModel, and
 * routes every model type to its typed writer or reader by an integer key. Each pair is written as
 * a small message: the key goes in field 1 and the value in field 2, and null parts are left out.
 * Each Read overload starts from the pair it is given and replaces only the fields found in the
 * stream. GetKeyImpl turns a Type into its index in knownTypes, and Serialize and Deserialize
 * switch on that index. The ReadBoxed helpers unbox an incoming object, or start from default(T)
 * when it is null, before calling the typed Read.
 */
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Serializers;
using DriftwoodIsland.Data;
using System.Threading;
using ProtoBuf.Compiler;

public sealed partial class DriftwoodIslandSerializer : TypeModel
{
		#pragma warning disable 675, 612
				/// <summary>
				/// Writes field 1 only for a non-null key and field 2 only for a non-null ShopItem.
				/// A missing part produces no header at all, so a reader sees that field as absent
				/// and keeps whatever it already held.
				/// </summary>
				private static void Write(KeyValuePair<string, ShopItem> pair, ProtoWriter writer)
				{
					string key = pair.Key;
					if (key != null)
					{
						ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
						ProtoWriter.WriteString(key, writer);
					}
					ShopItem value = pair.Value;
					if (value != null)
					{
						ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
						// AsReference makes protobuf-net track the ShopItem instance, so the same
						// object met again is written as a back-reference rather than a second
						// copy. UseConstructor lets the reading side build new instances through a
						// constructor. Key 50 is the key that Serialize routes to Base.
						BclHelpers.WriteNetObject(value, writer, 50, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
					}
				}

				/// <summary>
				/// Merges a pair message into an existing pair: the incoming key and value are the
				/// starting point, and only fields present in the stream replace them. A new pair
				/// is built at the end because KeyValuePair can't be changed in place.
				/// </summary>
				private static KeyValuePair<string, ShopItem> Read(KeyValuePair<string, ShopItem> pair, ProtoReader reader)
				{
					string key = pair.Key;
					ShopItem value = pair.Value;
					int field;
					// ReadFieldHeader returns 0 at the end of the current message, which ends the
					// loop. The field numbers handled here match those written by the Write
					// overload above.
					while ((field = reader.ReadFieldHeader()) > 0)
					{
						switch (field)
						{
						case 1:
							string readKey = reader.ReadString();
							// A null read result keeps the earlier key instead of clearing it.
							if (readKey != null)
							{
								key = readKey;
							}
							break;
						case 2:
							// The current value is passed as the target, so ReadNetObject can fill
							// it or resolve a back-reference written under the AsReference option.
							ShopItem readValue = (ShopItem)BclHelpers.ReadNetObject(value, reader, 50, typeof(ShopItem), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
							if (readValue != null)
							{
								value = readValue;
							}
							break;
						default:
							// Unknown field numbers are skipped, so data that carries extra fields
							// still yields the key and value.
							reader.SkipField();
							break;
						}
					}
					pair = new KeyValuePair<string, ShopItem>(key, value);
					return pair;
				}

				/// <summary>
				/// The int key is written without a null check, so even a key of 0 produces a
				/// field-1 varint. Each list element becomes its own field-2 string entry, repeated
				/// rather than packed. For example, key 3 with ["a","b"] gives field 1 = 3, field 2
				/// = "a", field 2 = "b". A null or empty list writes no field 2.
				/// </summary>
				private static void Write(KeyValuePair<int, List<string>> pair, ProtoWriter writer)
				{
					int key = pair.Key;
					ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
					ProtoWriter.WriteInt32(key, writer);
					List<string> value = pair.Value;
					if (value != null)
					{
						List<string> items = value;
						string item;
						for (int index = 0; index < items.Count; index++)
						{
							item = items[index];
							ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
							ProtoWriter.WriteString(item, writer);
						}
					}
				}

				/// <summary>
				/// A key read from field 1 replaces the incoming one. If field 1 is absent, the
				/// pair keeps its starting key, which is 0 for a default pair.
				/// </summary>
				private static KeyValuePair<int, List<string>> Read(KeyValuePair<int, List<string>> pair, ProtoReader reader)
				{
					int key = pair.Key;
					List<string> value = pair.Value;
					int field;
					while ((field = reader.ReadFieldHeader()) > 0)
					{
						switch (field)
						{
						case 1:
							key = reader.ReadInt32();
							break;
						case 2:
							// previous remembers the incoming list, so a list created just below
							// can be told apart from one that was passed in.
							List<string> previous = value;
							if (value == null)
							{
								// Elements are appended to an existing list without clearing it. A
								// pair holding ["a"] that reads field-2 entries "b" and "c" ends
								// with ["a","b","c"].
								value = new List<string>();
							}
							int fieldNumber = reader.FieldNumber;
							// The first element is read under the header already consumed. The
							// loop then continues while the next header carries the same field
							// number, so a run of field-2 entries in a row is taken in one pass. A
							// later, separate run appends to the same list.
							do
							{
								value.Add(reader.ReadString());
							}
							while (reader.TryReadFieldHeader(fieldNumber));
							List<string> replaced = previous == value ? null : value;
							if (replaced != null)
							{
								value = replaced;
							}
							break;
						default:
							reader.SkipField();
							break;
						}
					}
					pair = new KeyValuePair<int, List<string>>(key, value);
					return pair;
				}

				/// <summary>
				/// Uses the same layout as the ShopItem pair: an optional string key in field 1 and
				/// a MapSlot in field 2, each left out when null.
				/// </summary>
				private static void Write(KeyValuePair<string, MapSlot> pair, ProtoWriter writer)
				{
					string key = pair.Key;
					if (key != null)
					{
						ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
						ProtoWriter.WriteString(key, writer);
					}
					MapSlot value = pair.Value;
					if (value != null)
					{
						ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
						BclHelpers.WriteNetObject(value, writer, 50, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
					}
				}

				/// <summary>
				/// Follows the ShopItem pair reader. The MapSlot goes through ReadNetObject with
				/// the current value as its target, so reference tracking set on write is kept when
				/// reading back.
				/// </summary>
				private static KeyValuePair<string, MapSlot> Read(KeyValuePair<string, MapSlot> pair, ProtoReader reader)
				{
					string key = pair.Key;
					MapSlot value = pair.Value;
					int field;
					while ((field = reader.ReadFieldHeader()) > 0)
					{
						switch (field)
						{
						case 1:
							string readKey = reader.ReadString();
							if (readKey != null)
							{
								key = readKey;
							}
							break;
						case 2:
							MapSlot readValue = (MapSlot)BclHelpers.ReadNetObject(value, reader, 50, typeof(MapSlot), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
							if (readValue != null)
							{
								value = readValue;
							}
							break;
						default:
							reader.SkipField();
							break;
						}
					}
					pair = new KeyValuePair<string, MapSlot>(key, value);
					return pair;
				}

				/// <summary>
				/// Writes an optional string key in field 1 and a reference-tracked CampSlot in
				/// field 2. Null parts are omitted.
				/// </summary>
				private static void Write(KeyValuePair<string, CampSlot> pair, ProtoWriter writer)
				{
					string key = pair.Key;
					if (key != null)
					{
						ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
						ProtoWriter.WriteString(key, writer);
					}
					CampSlot value = pair.Value;
					if (value != null)
					{
						ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
						BclHelpers.WriteNetObject(value, writer, 50, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
					}
				}

				/// <summary>
				/// A CampSlot read from field 2 replaces the starting value only when the result is
				/// non-null. A repeated field 2 leaves the last non-null slot.
				/// </summary>
				private static KeyValuePair<string, CampSlot> Read(KeyValuePair<string, CampSlot> pair, ProtoReader reader)
				{
					string key = pair.Key;
					CampSlot value = pair.Value;
					int field;
					while ((field = reader.ReadFieldHeader()) > 0)
					{
						switch (field)
						{
						case 1:
							string readKey = reader.ReadString();
							if (readKey != null)
							{
								key = readKey;
							}
							break;
						case 2:
							CampSlot readValue = (CampSlot)BclHelpers.ReadNetObject(value, reader, 50, typeof(CampSlot), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
							if (readValue != null)
							{
								value = readValue;
							}
							break;
						default:
							reader.SkipField();
							break;
						}
					}
					pair = new KeyValuePair<string, CampSlot>(key, value);
					return pair;
				}

				/// <summary>
				/// Each CampSlot in the list is a separate field-2 entry written with reference
				/// tracking. A slot that appears twice, here or in another pair, is written in full
				/// once and referred back to after that.
				/// </summary>
				private static void Write(KeyValuePair<string, List<CampSlot>> pair, ProtoWriter writer)
				{
					string key = pair.Key;
					if (key != null)
					{
						ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
						ProtoWriter.WriteString(key, writer);
					}
					List<CampSlot> value = pair.Value;
					if (value != null)
					{
						List<CampSlot> items = value;
						CampSlot item;
						for (int index = 0; index < items.Count; index++)
						{
							item = items[index];
							ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
							BclHelpers.WriteNetObject(item, writer, 50, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
						}
					}
				}

				private static KeyValuePair<string, List<CampSlot>> Read(KeyValuePair<string, List<CampSlot>> pair, ProtoReader reader)
				{
					string key = pair.Key;
					List<CampSlot> value = pair.Value;
					int field;
					while ((field = reader.ReadFieldHeader()) > 0)
					{
						switch (field)
						{
						case 1:
							string readKey = reader.ReadString();
							if (readKey != null)
							{
								key = readKey;
							}
							break;
						case 2:
							List<CampSlot> previous = value;
							if (value == null)
							{
								// As with the string list, an existing list is appended to, and a
								// new list is created only when the pair came in without one.
								value = new List<CampSlot>();
							}
							int fieldNumber = reader.FieldNumber;
							do
							{
								// Each element is read with a null target, so every entry comes
								// from the stream, as a new object or a resolved back-reference,
								// rather than overwriting an existing slot.
								value.Add((CampSlot)BclHelpers.ReadNetObject(null, reader, 50, typeof(CampSlot), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor));
							}
							while (reader.TryReadFieldHeader(fieldNumber));
							List<CampSlot> replaced = previous == value ? null : value;
							if (replaced != null)
							{
								value = replaced;
							}
							break;
						default:
							reader.SkipField();
							break;
						}
					}
					pair = new KeyValuePair<string, List<CampSlot>>(key, value);
					return pair;
				}

				/// <summary>
				/// Both parts are plain strings, and each is omitted when null.
				/// </summary>
				private static void Write(KeyValuePair<string, string> pair, ProtoWriter writer)
				{
					string key = pair.Key;
					if (key != null)
					{
						ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
						ProtoWriter.WriteString(key, writer);
					}
					string value = pair.Value;
					if (value != null)
					{
						ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
						ProtoWriter.WriteString(value, writer);
					}
				}

				/// <summary>
				/// Any part missing from the stream, or read as null, keeps the pair's starting key
				/// or value. For a default pair, both stay null.
				/// </summary>
				private static KeyValuePair<string, string> Read(KeyValuePair<string, string> pair, ProtoReader reader)
				{
					string key = pair.Key;
					string value = pair.Value;
					int field;
					while ((field = reader.ReadFieldHeader()) > 0)
					{
						switch (field)
						{
						case 1:
							string readKey = reader.ReadString();
							if (readKey != null)
							{
								key = readKey;
							}
							break;
						case 2:
							string readValue = reader.ReadString();
							if (readValue != null)
							{
								value = readValue;
							}
							break;
						default:
							reader.SkipField();
							break;
						}
					}
					pair = new KeyValuePair<string, string>(key, value);
					return pair;
				}

				/// <summary>
				/// The int value is written even when it is 0, unlike the null-checked string key.
				/// Every pair written here therefore carries field 2.
				/// </summary>
				private static void Write(KeyValuePair<string, int> pair, ProtoWriter writer)
				{
					string key = pair.Key;
					if (key != null)
					{
						ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
						ProtoWriter.WriteString(key, writer);
					}
					int value = pair.Value;
					ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
					ProtoWriter.WriteInt32(value, writer);
				}

				private static KeyValuePair<string, int> Read(KeyValuePair<string, int> pair, ProtoReader reader)
				{
					string key = pair.Key;
					int value = pair.Value;
					int field;
					while ((field = reader.ReadFieldHeader()) > 0)
					{
						switch (field)
						{
						case 1:
							string readKey = reader.ReadString();
							if (readKey != null)
							{
								key = readKey;
							}
							break;
						case 2:
							// A repeated field 2 overwrites the previous one, so the last value
							// read wins.
							value = reader.ReadInt32();
							break;
						default:
							reader.SkipField();
							break;
						}
					}
					pair = new KeyValuePair<string, int>(key, value);
					return pair;
				}

				/// <summary>
				/// Looks up the type's index in knownTypes and returns -1 for a type the table
				/// doesn't hold. The index returned here is the key that Serialize and Deserialize
				/// switch on, so table entries and case numbers must stay in step.
				/// </summary>
				protected override int GetKeyImpl(Type type)
				{
					int key;
					if (knownTypes.TryGetValue(type, out key))
					{
						return key;
					}
					return -1;
				}

				/// <summary>
				/// Routes a boxed object to the typed Write overload for its key. The cast must
				/// match the key: key 36 with a value that isn't a ShopItem throws
				/// InvalidCastException. A key with no case, such as 88, writes nothing and raises
				/// no error.
				/// </summary>
				protected override void Serialize(int key, object value, ProtoWriter dest)
				{
					switch (key)
					{
					case 0:
						Write((Skill)value, dest);
						break;
					case 1:
						Write((Health)value, dest);
						break;
					case 2:
						Write((Energy)value, dest);
						break;
					case 3:
						Write((ItemAmount)value, dest);
						break;
					case 4:
						Write((HealthModifier)value, dest);
						break;
					case 5:
						Write((SkillModifier)value, dest);
						break;
					case 6:
						Write((CostModifier)value, dest);
						break;
					case 7:
						Write((ItemModifier)value, dest);
						break;
					case 8:
						Write((ItemAmountModifier)value, dest);
						break;
					case 9:
						Write((EnergyModifier)value, dest);
						break;
					case 10:
						Write((DurationModifier)value, dest);
						break;
					case 11:
						Write((Forage)value, dest);
						break;
					case 12:
						Write((Location)value, dest);
						break;
					case 13:
						Write((Build)value, dest);
						break;
					case 14:
						Write((Consume)value, dest);
						break;
					case 15:
						Write((FriendExplore)value, dest);
						break;
					case 16:
						Write((Explore)value, dest);
						break;
					case 17:
						Write((Resource)value, dest);
						break;
					case 18:
						Write((Item)value, dest);
						break;
					case 19:
						Write((Food)value, dest);
						break;
					case 20:
						Write((Buff)value, dest);
						break;
					case 21:
						Write((Tool)value, dest);
						break;
					case 22:
						Write((Key)value, dest);
						break;
					case 23:
						Write((Want)value, dest);
						break;
					case 24:
						Write((Recipe)value, dest);
						break;
					case 25:
						Write((Story)value, dest);
						break;
					case 26:
						Write((MapSlot)value, dest);
						break;
					case 27:
						Write((Slot)value, dest);
						break;
					case 28:
						Write((CampSlot)value, dest);
						break;
					case 29:
						Write((Camp)value, dest);
						break;
					case 30:
						Write((Map)value, dest);
						break;
					case 31:
						Write((Search)value, dest);
						break;
					case 32:
						Write((Discover)value, dest);
						break;
					case 33:
						Write((Rehab)value, dest);
						break;
					case 34:
						Write((Bird)value, dest);
						break;
					case 35:
						Write((Person)value, dest);
						break;
					case 36:
						Write((ShopItem)value, dest);
						break;
					case 37:
						Write((Labor)value, dest);
						break;
					case 38:
						Write((Part)value, dest);
						break;
					case 39:
						Write((Hat)value, dest);
						break;
					case 40:
						Write((GameData)value, dest);
						break;
					case 41:
						Write((CookBook)value, dest);
						break;
					case 42:
						Write((DescriptionInfo)value, dest);
						break;
					case 43:
						Write((IconInfo)value, dest);
						break;
					case 44:
						Write((LookInfo)value, dest);
						break;
					case 45:
						Write((Duration)value, dest);
						break;
					case 46:
						Write((Amount)value, dest);
						break;
					case 47:
						Write((Assignment)value, dest);
						break;
					case 48:
						Write((Lock)value, dest);
						break;
					case 49:
						Write((Modifier)value, dest);
						break;
					case 50:
						Write((Base)value, dest);
						break;
					case 51:
						Write((BuildType)value, dest);
						break;
					case 52:
						Write((Tier)value, dest);
						break;
					case 53:
						Write((Tutorial)value, dest);
						break;
					case 54:
						Write((Equipment)value, dest);
						break;
					case 55:
						Write((RarityType)value, dest);
						break;
					case 56:
						Write((World)value, dest);
						break;
					case 57:
						Write((TimedEffect)value, dest);
						break;
					case 58:
						Write((LaborTracking)value, dest);
						break;
					case 59:
						Write((RehabEffect)value, dest);
						break;
					case 60:
						Write((SkillType)value, dest);
						break;
					case 61:
						Write((AssignmentState)value, dest);
						break;
					case 62:
						Write((AssignmentType)value, dest);
						break;
					case 63:
						Write((ShopItemType)value, dest);
						break;
					case 64:
						Write((BuildCategory)value, dest);
						break;
					case 65:
						Write((Settings)value, dest);
						break;
					case 66:
						Write((AchievementInfo)value, dest);
						break;
					case 67:
						Write((CookBookVersion)value, dest);
						break;
					case 68:
						Write((GardenData)value, dest);
						break;
					case 69:
						Write((LiveEventState)value, dest);
						break;
					case 70:
						Write((LiveEvent)value, dest);
						break;
					// Keys 71 to 87 are dictionary-entry types. Each has its own Write overload
					// that puts the key in field 1 and the value in field 2.
					case 71:
						Write((KeyValuePair<string, Recipe>)value, dest);
						break;
					case 72:
						Write((KeyValuePair<string, Base>)value, dest);
						break;
					case 73:
						Write((KeyValuePair<string, List<Base>>)value, dest);
						break;
					case 74:
						Write((KeyValuePair<string, List<Want>>)value, dest);
						break;
					case 75:
						Write((KeyValuePair<string, Story>)value, dest);
						break;
					case 76:
						Write((KeyValuePair<Want, List<string>>)value, dest);
						break;
					case 77:
						Write((KeyValuePair<string, Amount>)value, dest);
						break;
					case 78:
						Write((KeyValuePair<string, LiveEvent>)value, dest);
						break;
					case 79:
						Write((KeyValuePair<int, Want>)value, dest);
						break;
					case 80:
						Write((KeyValuePair<string, List<int>>)value, dest);
						break;
					case 81:
						Write((KeyValuePair<string, ShopItem>)value, dest);
						break;
					case 82:
						Write((KeyValuePair<int, List<string>>)value, dest);
						break;
					case 83:
						Write((KeyValuePair<string, MapSlot>)value, dest);
						break;
					case 84:
						Write((KeyValuePair<string, CampSlot>)value, dest);
						break;
					case 85:
						Write((KeyValuePair<string, List<CampSlot>>)value, dest);
						break;
					case 86:
						Write((KeyValuePair<string, string>)value, dest);
						break;
					case 87:
						Write((KeyValuePair<string, int>)value, dest);
						break;
					}
				}

				/// <summary>
				/// Routes to the typed Read overload for the key and returns the result as an
				/// object. value is the existing object to merge into and may be null.
				/// </summary>
				protected override object Deserialize(int key, object value, ProtoReader source)
				{
					switch (key)
					{
					case 0:
						return Read((Skill)value, source);
					case 1:
						return Read((Health)value, source);
					case 2:
						return Read((Energy)value, source);
					case 3:
						return Read((ItemAmount)value, source);
					case 4:
						return Read((HealthModifier)value, source);
					case 5:
						return Read((SkillModifier)value, source);
					case 6:
						return Read((CostModifier)value, source);
					case 7:
						return Read((ItemModifier)value, source);
					case 8:
						return Read((ItemAmountModifier)value, source);
					case 9:
						return Read((EnergyModifier)value, source);
					case 10:
						return Read((DurationModifier)value, source);
					case 11:
						return Read((Forage)value, source);
					case 12:
						return Read((Location)value, source);
					case 13:
						return Read((Build)value, source);
					case 14:
						return Read((Consume)value, source);
					case 15:
						return Read((FriendExplore)value, source);
					case 16:
						return Read((Explore)value, source);
					case 17:
						return Read((Resource)value, source);
					case 18:
						return Read((Item)value, source);
					case 19:
						return Read((Food)value, source);
					case 20:
						return Read((Buff)value, source);
					case 21:
						return Read((Tool)value, source);
					case 22:
						return Read((Key)value, source);
					case 23:
						return Read((Want)value, source);
					case 24:
						return Read((Recipe)value, source);
					case 25:
						return Read((Story)value, source);
					case 26:
						return Read((MapSlot)value, source);
					case 27:
						return Read((Slot)value, source);
					case 28:
						return Read((CampSlot)value, source);
					case 29:
						return Read((Camp)value, source);
					case 30:
						return Read((Map)value, source);
					case 31:
						return Read((Search)value, source);
					case 32:
						return Read((Discover)value, source);
					case 33:
						return Read((Rehab)value, source);
					case 34:
						return Read((Bird)value, source);
					case 35:
						return Read((Person)value, source);
					case 36:
						return Read((ShopItem)value, source);
					case 37:
						return Read((Labor)value, source);
					case 38:
						return Read((Part)value, source);
					case 39:
						return Read((Hat)value, source);
					case 40:
						return Read((GameData)value, source);
					case 41:
						return Read((CookBook)value, source);
					case 42:
						return Read((DescriptionInfo)value, source);
					case 43:
						return Read((IconInfo)value, source);
					case 44:
						return Read((LookInfo)value, source);
					case 45:
						return Read((Duration)value, source);
					case 46:
						return Read((Amount)value, source);
					case 47:
						return Read((Assignment)value, source);
					case 48:
						return Read((Lock)value, source);
					case 49:
						return Read((Modifier)value, source);
					case 50:
						return Read((Base)value, source);
					case 51:
						// Cases routed through a ReadBoxed helper check for null before casting. A
						// missing existing value then starts from default(T) instead of going
						// through a cast of null.
						return ReadBoxedBuildType(value, source);
					case 52:
						return Read((Tier)value, source);
					case 53:
						return Read((Tutorial)value, source);
					case 54:
						return Read((Equipment)value, source);
					case 55:
						return ReadBoxedRarityType(value, source);
					case 56:
						return Read((World)value, source);
					case 57:
						return Read((TimedEffect)value, source);
					case 58:
						return Read((LaborTracking)value, source);
					case 59:
						return Read((RehabEffect)value, source);
					case 60:
						return ReadBoxedSkillType(value, source);
					case 61:
						return ReadBoxedAssignmentState(value, source);
					case 62:
						return ReadBoxedAssignmentType(value, source);
					case 63:
						return ReadBoxedShopItemType(value, source);
					case 64:
						return ReadBoxedBuildCategory(value, source);
					case 65:
						return Read((Settings)value, source);
					case 66:
						return ReadBoxedAchievementInfo(value, source);
					case 67:
						return Read((CookBookVersion)value, source);
					case 68:
						return Read((GardenData)value, source);
					case 69:
						return ReadBoxedLiveEventState(value, source);
					case 70:
						return Read((LiveEvent)value, source);
					// KeyValuePair is a struct, and unboxing a null object to a struct throws.
					// Every pair key from 71 to 87 therefore goes through its ReadBoxed helper.
					case 71:
						return ReadBoxedRecipePair(value, source);
					case 72:
						return ReadBoxedBasePair(value, source);
					case 73:
						return ReadBoxedBaseListPair(value, source);
					case 74:
						return ReadBoxedWantListPair(value, source);
					case 75:
						return ReadBoxedStoryPair(value, source);
					case 76:
						return ReadBoxedWantStringListPair(value, source);
					case 77:
						return ReadBoxedAmountPair(value, source);
					case 78:
						return ReadBoxedLiveEventPair(value, source);
					case 79:
						return ReadBoxedIntWantPair(value, source);
					case 80:
						return ReadBoxedIntListPair(value, source);
					case 81:
						return ReadBoxedShopItemPair(value, source);
					case 82:
						return ReadBoxedIntStringListPair(value, source);
					case 83:
						return ReadBoxedMapSlotPair(value, source);
					case 84:
						return ReadBoxedCampSlotPair(value, source);
					case 85:
						return ReadBoxedCampSlotListPair(value, source);
					case 86:
						return ReadBoxedStringPair(value, source);
					case 87:
						return ReadBoxedIntPair(value, source);
					}
					// Reached only for keys that match no case, since every case returns. Callers
					// get null rather than an exception.
					return null;
				}
				/// <summary>
				/// Unboxes value when one is given, or reads into default(BuildType) when it is
				/// null. Either way, the Read result is boxed again as the returned object.
				/// </summary>
				internal static object ReadBoxedBuildType(object value, ProtoReader reader)
				{
					if (value != null)
					{
						return Read((BuildType)value, reader);
					}
					return Read(default(BuildType), reader);
				}

				/// <summary>
				/// Uses the same null-or-unbox pattern as the BuildType helper, for RarityType.
				/// </summary>
				internal static object ReadBoxedRarityType(object value, ProtoReader reader)
				{
					if (value != null)
					{
						return Read((RarityType)value, reader);
					}
					return Read(default(RarityType), reader);
				}

				/// <summary>
				/// With value null, the read starts from default(SkillType), so only what the
				/// stream holds shapes the result.
				/// </summary>
				internal static object ReadBoxedSkillType(object value, ProtoReader reader)
				{
					if (value != null)
					{
						return Read((SkillType)value, reader);
					}
					return Read(default(SkillType), reader);
				}

				/// <summary>
				/// Unboxes a given AssignmentState, or reads into default(AssignmentState) when
				/// value is null.
				/// </summary>
				internal static object ReadBoxedAssignmentState(object value, ProtoReader reader)
				{
					if (value != null)
					{
						return Read((AssignmentState)value, reader);
					}
					return Read(default(AssignmentState), reader);
				}

				/// <summary>
				/// Uses the same null-or-unbox pattern for AssignmentType. The returned object is
				/// the boxed result of the typed Read.
				/// </summary>
				internal static object ReadBoxedAssignmentType(object value, ProtoReader reader)
				{
					if (value != null)
					{
						return Read((AssignmentType)value, reader);
					}
					return Read(default(AssignmentType), reader);
				}

				/// <summary>
				/// With value null, ShopItemType is read starting from its default.
				/// </summary>
				internal static object ReadBoxedShopItemType(object value, ProtoReader reader)
				{
					if (value != null)
					{
						return Read((ShopItemType)value, reader);
					}
					return Read(default(ShopItemType), reader);
				}

				/// <summary>
				/// Unboxes a given BuildCategory, or starts from default(BuildCategory) when none
				/// is given.
				/// </summary>
				internal static object ReadBoxedBuildCategory(object value, ProtoReader reader)
				{
					if (value != null)
					{
						return Read((BuildCategory)value, reader);
					}
					return Read(default(BuildCategory), reader);
				}

				/// <summary>
				/// Uses the same pattern for AchievementInfo. The cast happens only after the null
				/// check.
				/// </summary>
				internal static object ReadBoxedAchievementInfo(object value, ProtoReader reader)
				{
					if (value != null)
					{
						return Read((AchievementInfo)value, reader);
					}
					return Read(default(AchievementInfo), reader);
				}

				/// <summary>
				/// Unboxes a given LiveEventState, or reads into its default when value is null.
				/// </summary>
				internal static object ReadBoxedLiveEventState(object value, ProtoReader reader)
				{
					if (value != null)
					{
						return Read((LiveEventState)value, reader);
					}
					return Read(default(LiveEventState), reader);
				}

				/// <summary>
				/// Uses the null-or-unbox pattern for pair types. When value is null, the read
				/// starts from a pair whose key and value are both null, so only fields found in
				/// the stream fill it.
				/// </summary>
				internal static object ReadBoxedRecipePair(object value, ProtoReader reader)
				{
					if (value != null)
					{
						return Read((KeyValuePair<string, Recipe>)value, reader);
					}
					return Read(default(KeyValuePair<string, Recipe>), reader);
				}

				/// <summary>
				/// A given pair is unboxed and passed as the merge target, so a Base it already
				/// holds can be filled by the read.
				/// </summary>
				internal static object ReadBoxedBasePair(object value, ProtoReader reader)
				{
					if (value != null)
					{
						return Read((KeyValuePair<string, Base>)value, reader);
					}
					return Read(default(KeyValuePair<string, Base>), reader);
				}

				/// <summary>
				/// Passes the unboxed pair on, so a list it already holds is handed to Read as the
				/// merge target. With value null, the pair starts with no list.
				/// </summary>
				internal static object ReadBoxedBaseListPair(object value, ProtoReader reader)
				{
					if (value != null)
					{
						return Read((KeyValuePair<string, List<Base>>)value, reader);
					}
					return Read(default(KeyValuePair<string, List<Base>>), reader);
				}

				/// <summary>
				/// Uses the same pattern for want lists: a given pair is unboxed and passed
				/// through, and a null value starts from a default pair with a null key and a null
				/// list.
				/// </summary>
				internal static object ReadBoxedWantListPair(object value, ProtoReader reader)
				{
					if (value != null)
					{
						return Read((KeyValuePair<string, List<Want>>)value, reader);
					}
					return Read(default(KeyValuePair<string, List<Want>>), reader);
				}
	#pragma warning restore 675, 612
	}
