/*
 * Converts island data objects to and from the protobuf wire format through static Write and Read
 * overloads on ProtoWriter and ProtoReader. Each Read loops over field headers until
 * ReadFieldHeader returns zero or less. It creates its target on the first field when none was
 * passed in, registers it with NoteObject and skips fields it does not know. Each Write emits only
 * fields that differ from their default and rejects subclasses it does not handle. Slot subtypes
 * travel as a nested message under fields 751 and 752, and Read(Slot) switches to the right
 * subclass when one of those fields arrives. Enums are mapped member by member in both directions,
 * and any unmapped value throws.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
using DriftwoodIsland.Data;
public sealed partial class DriftwoodIslandSerializer : TypeModel {
	/// <summary>
	/// Fills obj, or a new Story when obj is null, from the fields of one message: 9 is Telling, 10
	/// Location, 11 one People entry per occurrence and 12 Progress. Fields present on the wire
	/// overwrite matching properties, and fields absent from the wire leave the existing values
	/// alone.
	/// </summary>
	static Story Read(DriftwoodIsland.Data.Story obj, ProtoBuf.ProtoReader source_) {
		int fieldNumber;
		while ((fieldNumber = source_.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
			case 9:
				// Every case creates the Story before reading its value and registers it with the
				// reader, so the instance exists and is noted before any nested reference-tracked
				// read runs.
				if (obj == null) {
					Story story = new Story();
					ProtoBuf.ProtoReader.NoteObject(story, source_);
					obj = story;
				}
				// A null string leaves any existing Telling in place instead of clearing it.
				string telling = source_.ReadString();
				if (telling != null) {
					obj.Telling = telling;
				}
				break;
			case 10:
				if (obj == null) {
					Story story = new Story();
					ProtoBuf.ProtoReader.NoteObject(story, source_);
					obj = story;
				}
				global::DriftwoodIsland.Data.Location location = default(global::DriftwoodIsland.Data.Location);
				// Passes the current Location so the reader can merge into it; with DynamicType
				// the concrete type comes from the stream, which is why no key or type is given
				// here. A null result keeps the old value.
				if ((location = (global::DriftwoodIsland.Data.Location)ProtoBuf.BclHelpers.ReadNetObject(obj.Location, source_, -1, null, ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.DynamicType | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor)) != null) {
					obj.Location = location;
				}
				break;
			case 11:
				if (obj == null) {
					Story story = new Story();
					ProtoBuf.ProtoReader.NoteObject(story, source_);
					obj = story;
				}
				// An existing People list is appended to, not replaced, so reading into a Story
				// that already has three people and getting two entries leaves five.
				List<Person> people = obj.People;
				List<Person> originalPeople = people;
				if (people == null) {
					people = new List<Person>();
				}
				// Reads one Person per header and continues while the next header carries the same
				// field number, so adjacent entries go in one pass; entries split by other fields
				// come back through this case and append again.
				int listFieldNumber = source_.FieldNumber;
				do {
					people.Add((Person)ProtoBuf.BclHelpers.ReadNetObject(default(Person), source_, 50, typeof(Person), ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor));
				} while (source_.TryReadFieldHeader(listFieldNumber));
				// originalPeople stays non-null only when a new list was created, so the property
				// is reassigned only in that case.
				originalPeople = ((object)originalPeople == (object)people ? null : people);
				if (originalPeople != null) {
					obj.People = originalPeople;
				}
				break;
			case 12:
				if (obj == null) {
					Story story = new Story();
					ProtoBuf.ProtoReader.NoteObject(story, source_);
					obj = story;
				}
				// Read as a 32-bit float; if the field appears twice, the later value wins.
				obj.Progress = source_.ReadSingle();
				break;
			default:
				if (obj == null) {
					Story story = new Story();
					ProtoBuf.ProtoReader.NoteObject(story, source_);
					obj = story;
				}
				source_.SkipField();
				break;
			}
		}
		// A message with no fields still returns a new, noted Story rather than null.
		if (obj == null) {
			Story story = new Story();
			ProtoBuf.ProtoReader.NoteObject(story, source_);
			obj = story;
		}
		return obj;
	}
	/// <summary>
	/// Writes a bare BuildType as field 1 in varint form, using the integer value of whichever of
	/// the five named members matches. Any other value, such as one cast from an arbitrary int,
	/// throws through ThrowEnumException.
	/// </summary>
	static void Write(global::DriftwoodIsland.Data.BuildType obj, ProtoBuf.ProtoWriter dest_) {
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest_);
		if (obj == global::DriftwoodIsland.Data.BuildType.Basic) {
			ProtoBuf.ProtoWriter.WriteInt32((int)(DriftwoodIsland.Data.BuildType.Basic), dest_);
		} else if (obj == global::DriftwoodIsland.Data.BuildType.Plain) {
			ProtoBuf.ProtoWriter.WriteInt32((int)(DriftwoodIsland.Data.BuildType.Plain), dest_);
		} else if (obj == global::DriftwoodIsland.Data.BuildType.Start) {
			ProtoBuf.ProtoWriter.WriteInt32((int)(DriftwoodIsland.Data.BuildType.Start), dest_);
		} else if (obj == global::DriftwoodIsland.Data.BuildType.Storage) {
			ProtoBuf.ProtoWriter.WriteInt32((int)(DriftwoodIsland.Data.BuildType.Storage), dest_);
		} else if (obj == global::DriftwoodIsland.Data.BuildType.Tier) {
			ProtoBuf.ProtoWriter.WriteInt32((int)(DriftwoodIsland.Data.BuildType.Tier), dest_);
		} else {
			ProtoBuf.ProtoWriter.ThrowEnumException(dest_, obj);
		}
	}
	/// <summary>
	/// Reads a raw int32 with no field header and maps it to a member: tag 0 gives Basic, 3 gives
	/// Storage and 4 gives Tier. Any tag outside 0 to 4 throws. The obj argument is not used.
	/// </summary>
	static global::DriftwoodIsland.Data.BuildType Read(global::DriftwoodIsland.Data.BuildType obj, ProtoBuf.ProtoReader source_) {
		#pragma warning disable CS0219
		global::DriftwoodIsland.Data.BuildType result = default(global::DriftwoodIsland.Data.BuildType);
		#pragma warning restore CS0219
		int tag = source_.ReadInt32();
		if (tag == 0) {
			result = global::DriftwoodIsland.Data.BuildType.Basic;
		} else if (tag == 1) {
			result = global::DriftwoodIsland.Data.BuildType.Plain;
		} else if (tag == 2) {
			result = global::DriftwoodIsland.Data.BuildType.Start;
		} else if (tag == 3) {
			result = global::DriftwoodIsland.Data.BuildType.Storage;
		} else if (tag == 4) {
			result = global::DriftwoodIsland.Data.BuildType.Tier;
		} else {
			source_.ThrowEnumException(typeof(global::DriftwoodIsland.Data.BuildType), tag);
		}
		return result;
	}
	/// <summary>
	/// Writes Level, Id, Visible, Type and Category as fields 1 to 5, skipping each one that holds
	/// its default (0, null, false, Basic, Ground). A Tier with every value at default therefore
	/// writes zero bytes.
	/// </summary>
	static void Write(Tier obj, ProtoBuf.ProtoWriter dest_) {
		// Only an exact Tier is accepted; an instance of a subclass throws instead of being
		// written with just the Tier fields.
		if (obj.GetType() != typeof(Tier)) {
			ThrowUnexpectedSubtype(typeof(Tier), obj.GetType());
		}
		int level = default(int);
		if ((level = obj.Level) != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest_);
			ProtoBuf.ProtoWriter.WriteInt32(level, dest_);
		}
		global::System.String id = default(global::System.String);
		if ((id = obj.Id) != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest_);
			ProtoBuf.ProtoWriter.WriteString(id, dest_);
		}
		global::System.Boolean visible = default(global::System.Boolean);
		if ((visible = obj.Visible) != false) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest_);
			ProtoBuf.ProtoWriter.WriteBoolean(visible, dest_);
		}
		global::DriftwoodIsland.Data.BuildType type = default(global::DriftwoodIsland.Data.BuildType);
		// Type is left out when it is Basic, so reading the message back never sets Type in that
		// case, and the target keeps whatever Type it already held.
		if ((type = obj.Type) != global::DriftwoodIsland.Data.BuildType.Basic) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest_);
			if (type == global::DriftwoodIsland.Data.BuildType.Basic) {
				ProtoBuf.ProtoWriter.WriteInt32((int)(DriftwoodIsland.Data.BuildType.Basic), dest_);
			} else if (type == global::DriftwoodIsland.Data.BuildType.Plain) {
				ProtoBuf.ProtoWriter.WriteInt32((int)(DriftwoodIsland.Data.BuildType.Plain), dest_);
			} else if (type == global::DriftwoodIsland.Data.BuildType.Start) {
				ProtoBuf.ProtoWriter.WriteInt32((int)(DriftwoodIsland.Data.BuildType.Start), dest_);
			} else if (type == global::DriftwoodIsland.Data.BuildType.Storage) {
				ProtoBuf.ProtoWriter.WriteInt32((int)(DriftwoodIsland.Data.BuildType.Storage), dest_);
			} else if (type == global::DriftwoodIsland.Data.BuildType.Tier) {
				ProtoBuf.ProtoWriter.WriteInt32((int)(DriftwoodIsland.Data.BuildType.Tier), dest_);
			} else {
				ProtoBuf.ProtoWriter.ThrowEnumException(dest_, type);
			}
		}
		global::DriftwoodIsland.Data.BuildCategory category = default(global::DriftwoodIsland.Data.BuildCategory);
		// Category is omitted when Ground, with the same result on read: the target keeps its
		// existing Category.
		if ((category = obj.Category) != global::DriftwoodIsland.Data.BuildCategory.Ground) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest_);
			if (category == global::DriftwoodIsland.Data.BuildCategory.Ground) {
				ProtoBuf.ProtoWriter.WriteInt32((int)(DriftwoodIsland.Data.BuildCategory.Ground), dest_);
			} else if (category == global::DriftwoodIsland.Data.BuildCategory.Plant1) {
				ProtoBuf.ProtoWriter.WriteInt32((int)(DriftwoodIsland.Data.BuildCategory.Plant1), dest_);
			} else if (category == global::DriftwoodIsland.Data.BuildCategory.Plant2) {
				ProtoBuf.ProtoWriter.WriteInt32((int)(DriftwoodIsland.Data.BuildCategory.Plant2), dest_);
			} else if (category == global::DriftwoodIsland.Data.BuildCategory.Plant3) {
				ProtoBuf.ProtoWriter.WriteInt32((int)(DriftwoodIsland.Data.BuildCategory.Plant3), dest_);
			} else if (category == global::DriftwoodIsland.Data.BuildCategory.Build1) {
				ProtoBuf.ProtoWriter.WriteInt32((int)(DriftwoodIsland.Data.BuildCategory.Build1), dest_);
			} else if (category == global::DriftwoodIsland.Data.BuildCategory.Build2) {
				ProtoBuf.ProtoWriter.WriteInt32((int)(DriftwoodIsland.Data.BuildCategory.Build2), dest_);
			} else if (category == global::DriftwoodIsland.Data.BuildCategory.Build3) {
				ProtoBuf.ProtoWriter.WriteInt32((int)(DriftwoodIsland.Data.BuildCategory.Build3), dest_);
			} else if (category == global::DriftwoodIsland.Data.BuildCategory.Wood) {
				ProtoBuf.ProtoWriter.WriteInt32((int)(DriftwoodIsland.Data.BuildCategory.Wood), dest_);
			} else if (category == global::DriftwoodIsland.Data.BuildCategory.Rock) {
				ProtoBuf.ProtoWriter.WriteInt32((int)(DriftwoodIsland.Data.BuildCategory.Rock), dest_);
			} else if (category == global::DriftwoodIsland.Data.BuildCategory.Green) {
				ProtoBuf.ProtoWriter.WriteInt32((int)(DriftwoodIsland.Data.BuildCategory.Green), dest_);
			} else if (category == global::DriftwoodIsland.Data.BuildCategory.Water) {
				ProtoBuf.ProtoWriter.WriteInt32((int)(DriftwoodIsland.Data.BuildCategory.Water), dest_);
			} else {
				ProtoBuf.ProtoWriter.ThrowEnumException(dest_, category);
			}
		}
	}
	/// <summary>
	/// Reads fields 1 to 5 into Level, Id, Visible, Type and Category, creating a Tier if obj is
	/// null. The enum fields map their tags explicitly, and an unknown tag throws before the
	/// property is assigned.
	/// </summary>
	static Tier Read(Tier obj, ProtoBuf.ProtoReader source_) {
		int fieldNumber;
		while ((fieldNumber = source_.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
			case 1:
				if (obj == null) {
					Tier tier = new Tier();
					ProtoBuf.ProtoReader.NoteObject(tier, source_);
					obj = tier;
				}
				obj.Level = source_.ReadInt32();
				break;
			case 2:
				if (obj == null) {
					Tier tier = new Tier();
					ProtoBuf.ProtoReader.NoteObject(tier, source_);
					obj = tier;
				}
				// A null Id keeps the existing one.
				global::System.String id = source_.ReadString();
				if (id != null) {
					obj.Id = id;
				}
				break;
			case 3:
				if (obj == null) {
					Tier tier = new Tier();
					ProtoBuf.ProtoReader.NoteObject(tier, source_);
					obj = tier;
				}
				obj.Visible = source_.ReadBoolean();
				break;
			case 4:
				if (obj == null) {
					Tier tier = new Tier();
					ProtoBuf.ProtoReader.NoteObject(tier, source_);
					obj = tier;
				}
				DriftwoodIsland.Data.BuildType type = default(DriftwoodIsland.Data.BuildType);
				// Tags 0 to 4 mirror the order in which Write(BuildType) lists the members; for
				// example, tag 1 yields Plain.
				int typeTag = source_.ReadInt32();
				if (typeTag == 0) {
					type = global::DriftwoodIsland.Data.BuildType.Basic;
				} else if (typeTag == 1) {
					type = global::DriftwoodIsland.Data.BuildType.Plain;
				} else if (typeTag == 2) {
					type = global::DriftwoodIsland.Data.BuildType.Start;
				} else if (typeTag == 3) {
					type = global::DriftwoodIsland.Data.BuildType.Storage;
				} else if (typeTag == 4) {
					type = global::DriftwoodIsland.Data.BuildType.Tier;
				} else {
					source_.ThrowEnumException(typeof(global::DriftwoodIsland.Data.BuildType), typeTag);
				}
				obj.Type = type;
				break;
			case 5:
				if (obj == null) {
					Tier tier = new Tier();
					ProtoBuf.ProtoReader.NoteObject(tier, source_);
					obj = tier;
				}
				DriftwoodIsland.Data.BuildCategory category = default(DriftwoodIsland.Data.BuildCategory);
				// Tags 0 to 10 follow the member order used by the writer; for example, tag 8
				// yields Rock and tag 10 yields Water, while tag 11 throws.
				int categoryTag = source_.ReadInt32();
				if (categoryTag == 0) {
					category = global::DriftwoodIsland.Data.BuildCategory.Ground;
				} else if (categoryTag == 1) {
					category = global::DriftwoodIsland.Data.BuildCategory.Plant1;
				} else if (categoryTag == 2) {
					category = global::DriftwoodIsland.Data.BuildCategory.Plant2;
				} else if (categoryTag == 3) {
					category = global::DriftwoodIsland.Data.BuildCategory.Plant3;
				} else if (categoryTag == 4) {
					category = global::DriftwoodIsland.Data.BuildCategory.Build1;
				} else if (categoryTag == 5) {
					category = global::DriftwoodIsland.Data.BuildCategory.Build2;
				} else if (categoryTag == 6) {
					category = global::DriftwoodIsland.Data.BuildCategory.Build3;
				} else if (categoryTag == 7) {
					category = global::DriftwoodIsland.Data.BuildCategory.Wood;
				} else if (categoryTag == 8) {
					category = global::DriftwoodIsland.Data.BuildCategory.Rock;
				} else if (categoryTag == 9) {
					category = global::DriftwoodIsland.Data.BuildCategory.Green;
				} else if (categoryTag == 10) {
					category = global::DriftwoodIsland.Data.BuildCategory.Water;
				} else {
					source_.ThrowEnumException(typeof(global::DriftwoodIsland.Data.BuildCategory), categoryTag);
				}
				obj.Category = category;
				break;
			default:
				if (obj == null) {
					Tier tier = new Tier();
					ProtoBuf.ProtoReader.NoteObject(tier, source_);
					obj = tier;
				}
				source_.SkipField();
				break;
			}
		}
		if (obj == null) {
			Tier tier = new Tier();
			ProtoBuf.ProtoReader.NoteObject(tier, source_);
			obj = tier;
		}
		return obj;
	}
	/// <summary>
	/// Writes only the MapSlot's own field. The shared Slot fields are written by Write(Slot),
	/// which calls this inside a nested sub-item. With AsReference, Explore is written as a tracked
	/// object, so an Explore shared by several slots is stored once.
	/// </summary>
	static void Write(MapSlot obj, ProtoBuf.ProtoWriter dest_) {
		if (obj.GetType() != typeof(MapSlot)) {
			ThrowUnexpectedSubtype(typeof(MapSlot), obj.GetType());
		}
		global::DriftwoodIsland.Data.Explore explore = default(global::DriftwoodIsland.Data.Explore);
		// A null Explore is simply omitted, and on read the target then keeps its current Explore.
		if ((explore = obj.Explore) != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest_);
			ProtoBuf.BclHelpers.WriteNetObject(explore, dest_, 50, ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
		}
	}
	/// <summary>
	/// Reads the MapSlot-specific field; Read(Slot) calls this between StartSubItem and EndSubItem,
	/// so the loop ends at the end of that nested message.
	/// </summary>
	static MapSlot Read(MapSlot obj, ProtoBuf.ProtoReader source_) {
		int fieldNumber;
		while ((fieldNumber = source_.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
			case 1:
				if (obj == null) {
					MapSlot mapSlot = new MapSlot();
					ProtoBuf.ProtoReader.NoteObject(mapSlot, source_);
					obj = mapSlot;
				}
				global::DriftwoodIsland.Data.Explore explore = default(global::DriftwoodIsland.Data.Explore);
				// Passes the current Explore so the tracked-object read can merge into it; the key
				// and type must match those used by Write(MapSlot).
				if ((explore = (global::DriftwoodIsland.Data.Explore)ProtoBuf.BclHelpers.ReadNetObject(obj.Explore, source_, 50, typeof(Explore), ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor)) != null) {
					obj.Explore = explore;
				}
				break;
			default:
				if (obj == null) {
					MapSlot mapSlot = new MapSlot();
					ProtoBuf.ProtoReader.NoteObject(mapSlot, source_);
					obj = mapSlot;
				}
				source_.SkipField();
				break;
			}
		}
		if (obj == null) {
			MapSlot mapSlot = new MapSlot();
			ProtoBuf.ProtoReader.NoteObject(mapSlot, source_);
			obj = mapSlot;
		}
		return obj;
	}
	/// <summary>
	/// Writes the subtype part first, as a nested message under field 751 for MapSlot or 752 for
	/// CampSlot, and then the base fields 1 to 4. Because the subtype header comes first on the
	/// wire, Read(Slot) can create the right subclass before base fields arrive and needs no Merge.
	/// </summary>
	static void Write(Slot obj, ProtoBuf.ProtoWriter dest_) {
		// Both casts are taken up front, and MapSlot is tested first; an object matching neither
		// takes the else branch.
		MapSlot mapSlot = obj as MapSlot;
		CampSlot campSlot = obj as CampSlot;
		if (mapSlot != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(751, ProtoBuf.WireType.String, dest_);
			ProtoBuf.SubItemToken token_ = ProtoBuf.ProtoWriter.StartSubItem(null, dest_);
			Write(mapSlot, dest_);
			ProtoBuf.ProtoWriter.EndSubItem(token_, dest_);
		} else if (campSlot != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(752, ProtoBuf.WireType.String, dest_);
			ProtoBuf.SubItemToken token_ = ProtoBuf.ProtoWriter.StartSubItem(null, dest_);
			Write(campSlot, dest_);
			ProtoBuf.ProtoWriter.EndSubItem(token_, dest_);
		} else {
			// Only a plain Slot gets past this check; any other subclass throws here.
			if (obj.GetType() != typeof(Slot)) {
				ThrowUnexpectedSubtype(typeof(Slot), obj.GetType());
			}
		}
		global::System.Single posX = default(global::System.Single);
		// Comparison with 0f also treats -0f as zero, so a negative zero is not written and reads
		// back as whatever the target held. NaN compares unequal to zero, so it is written.
		if ((posX = obj.PosX) != 0f) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Fixed32, dest_);
			ProtoBuf.ProtoWriter.WriteSingle(posX, dest_);
		}
		global::System.Single posY = default(global::System.Single);
		if ((posY = obj.PosY) != 0f) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, dest_);
			ProtoBuf.ProtoWriter.WriteSingle(posY, dest_);
		}
		global::System.Single sizeX = default(global::System.Single);
		if ((sizeX = obj.SizeX) != 0f) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, dest_);
			ProtoBuf.ProtoWriter.WriteSingle(sizeX, dest_);
		}
		global::System.Single sizeY = default(global::System.Single);
		if ((sizeY = obj.SizeY) != 0f) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Fixed32, dest_);
			ProtoBuf.ProtoWriter.WriteSingle(sizeY, dest_);
		}
	}
	/// <summary>
	/// Reads base fields 1 to 4 directly. Field 751 or 752 switches obj to MapSlot or CampSlot and
	/// reads that part as a nested message. The returned object can therefore be a different
	/// instance from the obj passed in.
	/// </summary>
	static Slot Read(Slot obj, ProtoBuf.ProtoReader source_) {
		int fieldNumber;
		while ((fieldNumber = source_.ReadFieldHeader()) > 0) {
			ProtoBuf.SubItemToken token_;
			switch (fieldNumber) {
			case 1:
				if (obj == null) {
					Slot slot = new Slot();
					ProtoBuf.ProtoReader.NoteObject(slot, source_);
					obj = slot;
				}
				obj.PosX = source_.ReadSingle();
				break;
			case 2:
				if (obj == null) {
					Slot slot = new Slot();
					ProtoBuf.ProtoReader.NoteObject(slot, source_);
					obj = slot;
				}
				obj.PosY = source_.ReadSingle();
				break;
			case 3:
				if (obj == null) {
					Slot slot = new Slot();
					ProtoBuf.ProtoReader.NoteObject(slot, source_);
					obj = slot;
				}
				obj.SizeX = source_.ReadSingle();
				break;
			case 4:
				if (obj == null) {
					Slot slot = new Slot();
					ProtoBuf.ProtoReader.NoteObject(slot, source_);
					obj = slot;
				}
				obj.SizeY = source_.ReadSingle();
				break;
			case 751:
				// When obj already exists as a plain Slot or a CampSlot, a new MapSlot is created
				// and noted, and Merge carries obj's data over into it, so base fields read
				// earlier are kept. When obj is null, the cast below gives null, and Read(MapSlot)
				// creates the instance itself.
				if (obj != null && !(obj is MapSlot)) {
					MapSlot newMapSlot = new MapSlot();
					ProtoBuf.ProtoReader.NoteObject(newMapSlot, source_);
					obj = (global::DriftwoodIsland.Data.Slot)ProtoBuf.ProtoReader.Merge(source_, obj, newMapSlot);
				}
				MapSlot mapSlot = (MapSlot)obj;
				// StartSubItem and EndSubItem bound the length-prefixed nested message, so
				// Read(MapSlot) stops at its end rather than consuming the outer Slot's later
				// fields; the two calls must stay paired.
				token_ = ProtoBuf.ProtoReader.StartSubItem(source_);
				MapSlot readMapSlot = Read(mapSlot, source_);
				ProtoBuf.ProtoReader.EndSubItem(token_, source_);
				obj = readMapSlot;
				break;
			case 752:
				// Mirrors the 751 case for CampSlot, converting an existing Slot or MapSlot
				// through Merge.
				if (obj != null && !(obj is CampSlot)) {
					CampSlot newCampSlot = new CampSlot();
					ProtoBuf.ProtoReader.NoteObject(newCampSlot, source_);
					obj = (global::DriftwoodIsland.Data.Slot)ProtoBuf.ProtoReader.Merge(source_, obj, newCampSlot);
				}
				CampSlot campSlot = (CampSlot)obj;
				token_ = ProtoBuf.ProtoReader.StartSubItem(source_);
				CampSlot readCampSlot = Read(campSlot, source_);
				ProtoBuf.ProtoReader.EndSubItem(token_, source_);
				obj = readCampSlot;
				break;
			default:
				if (obj == null) {
					Slot slot = new Slot();
					ProtoBuf.ProtoReader.NoteObject(slot, source_);
					obj = slot;
				}
				source_.SkipField();
				break;
			}
		}
		if (obj == null) {
			Slot slot = new Slot();
			ProtoBuf.ProtoReader.NoteObject(slot, source_);
			obj = slot;
		}
		return obj;
	}
	/// <summary>
	/// Writes the CampSlot's Build as field 1, tracked as a reference, so one Build placed in
	/// several slots is stored once.
	/// </summary>
	static void Write(CampSlot obj, ProtoBuf.ProtoWriter dest_) {
		if (obj.GetType() != typeof(CampSlot)) {
			ThrowUnexpectedSubtype(typeof(CampSlot), obj.GetType());
		}
		global::DriftwoodIsland.Data.Build build = default(global::DriftwoodIsland.Data.Build);
		if ((build = obj.Build) != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest_);
			ProtoBuf.BclHelpers.WriteNetObject(build, dest_, 50, ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
		}
	}
	/// <summary>
	/// Reads the CampSlot-specific field into obj, or into a new CampSlot when obj is null, merging
	/// into the current Build when one exists.
	/// </summary>
	static CampSlot Read(CampSlot obj, ProtoBuf.ProtoReader source_) {
		int fieldNumber;
		while ((fieldNumber = source_.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
			case 1:
				if (obj == null) {
					CampSlot campSlot = new CampSlot();
					ProtoBuf.ProtoReader.NoteObject(campSlot, source_);
					obj = campSlot;
				}
				global::DriftwoodIsland.Data.Build build = default(global::DriftwoodIsland.Data.Build);
				// Key and type must match those used by Write(CampSlot), or the tracked object
				// will not round-trip.
				if ((build = (global::DriftwoodIsland.Data.Build)ProtoBuf.BclHelpers.ReadNetObject(obj.Build, source_, 50, typeof(Build), ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor)) != null) {
					obj.Build = build;
				}
				break;
			default:
				if (obj == null) {
					CampSlot campSlot = new CampSlot();
					ProtoBuf.ProtoReader.NoteObject(campSlot, source_);
					obj = campSlot;
				}
				source_.SkipField();
				break;
			}
		}
		if (obj == null) {
			CampSlot campSlot = new CampSlot();
			ProtoBuf.ProtoReader.NoteObject(campSlot, source_);
			obj = campSlot;
		}
		return obj;
	}
	/// <summary>
	/// Writes the tile counts and tile sizes as fields 1 to 4, skipping zeros, then writes each
	/// entry of Slots and Tiers as a repeated field 5 or 6. An entry is a nested sub-item written
	/// by the KeyValuePair overloads of Write. A null or empty dictionary writes no entries.
	/// </summary>
	static void Write(Camp obj, ProtoBuf.ProtoWriter dest_) {
		if (obj.GetType() != typeof(Camp)) {
			ThrowUnexpectedSubtype(typeof(Camp), obj.GetType());
		}
		int numOfHorizontalTiles = default(int);
		if ((numOfHorizontalTiles = obj.NumOfHorizontalTiles) != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest_);
			ProtoBuf.ProtoWriter.WriteInt32(numOfHorizontalTiles, dest_);
		}
		int numOfVerticalTiles = default(int);
		if ((numOfVerticalTiles = obj.NumOfVerticalTiles) != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest_);
			ProtoBuf.ProtoWriter.WriteInt32(numOfVerticalTiles, dest_);
		}
		global::System.Single tileWidth = default(global::System.Single);
		if ((tileWidth = obj.TileWidth) != 0f) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, dest_);
			ProtoBuf.ProtoWriter.WriteSingle(tileWidth, dest_);
		}
		global::System.Single tileHeight = default(global::System.Single);
		if ((tileHeight = obj.TileHeight) != 0f) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Fixed32, dest_);
			ProtoBuf.ProtoWriter.WriteSingle(tileHeight, dest_);
		}
		global::System.Collections.Generic.Dictionary<global::System.String, global::DriftwoodIsland.Data.CampSlot> slots = default(global::System.Collections.Generic.Dictionary<global::System.String, global::DriftwoodIsland.Data.CampSlot>);
		if ((slots = obj.Slots) != null) {
			// Each pair gets its own header and sub-item, so a dictionary with four entries
			// produces four field-5 messages, in the dictionary's enumeration order.
			foreach (global::System.Collections.Generic.KeyValuePair<global::System.String, global::DriftwoodIsland.Data.CampSlot> slotPair in slots) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest_);
				ProtoBuf.SubItemToken token_ = ProtoBuf.ProtoWriter.StartSubItem(null, dest_);
				Write(slotPair, dest_);
				ProtoBuf.ProtoWriter.EndSubItem(token_, dest_);
			}
		}
		global::System.Collections.Generic.Dictionary<global::System.String, global::System.Collections.Generic.List<global::DriftwoodIsland.Data.CampSlot>> tiers = default(global::System.Collections.Generic.Dictionary<global::System.String, global::System.Collections.Generic.List<global::DriftwoodIsland.Data.CampSlot>>);
		if ((tiers = obj.Tiers) != null) {
			// Tiers maps each key to a list of CampSlot, so each entry carries the key together
			// with the whole list in one nested message.
			foreach (global::System.Collections.Generic.KeyValuePair<global::System.String, global::System.Collections.Generic.List<global::DriftwoodIsland.Data.CampSlot>> tierPair in tiers) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest_);
				ProtoBuf.SubItemToken token_ = ProtoBuf.ProtoWriter.StartSubItem(null, dest_);
				Write(tierPair, dest_);
				ProtoBuf.ProtoWriter.EndSubItem(token_, dest_);
			}
		}
	}
}
