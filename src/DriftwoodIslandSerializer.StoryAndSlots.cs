using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
using DriftwoodIsland.Data;
public sealed partial class DriftwoodIslandSerializer : TypeModel {
	static Story Read(DriftwoodIsland.Data.Story obj, ProtoBuf.ProtoReader source_) {
		int fieldNumber;
		while ((fieldNumber = source_.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
			case 9:
				// A missing instance is created and registered with NoteObject before the field is
				// read. Reference-tracked reads nested below it can then resolve back-references
				// to this Story. The same check repeats in every case, because any field may
				// arrive first.
				if (obj == null) {
					Story tmp = new Story();
					ProtoBuf.ProtoReader.NoteObject(tmp, source_);
					obj = tmp;
				}
				string tmp9 = default(string);
				tmp9 = source_.ReadString();
				if (tmp9 != null) {
					obj.Telling = tmp9;
				}
				break;
			case 10:
				if (obj == null) {
					Story tmp = new Story();
					ProtoBuf.ProtoReader.NoteObject(tmp, source_);
					obj = tmp;
				}
				global::DriftwoodIsland.Data.Location tmp1 = default(global::DriftwoodIsland.Data.Location);
				global::DriftwoodIsland.Data.Location x1 = (global::DriftwoodIsland.Data.Location)obj.Location;
				// With DynamicType and no fixed type, the concrete Location type is taken from the
				// stream. AsReference means a Location shared by several stories is read once and
				// reused. A null result leaves the current Location in place.
				if ((tmp1 = (global::DriftwoodIsland.Data.Location)ProtoBuf.BclHelpers.ReadNetObject(x1, source_, -1, null, ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.DynamicType | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor)) != null) {
					obj.Location = tmp1;
				}
				break;
			case 11:
				if (obj == null) {
					Story tmp = new Story();
					ProtoBuf.ProtoReader.NoteObject(tmp, source_);
					obj = tmp;
				}
				// Items are appended to any list already on the Story, so reading into an existing
				// object adds to its People rather than replacing them. A new list is created only
				// when none exists.
				List<Person> tmp2 = obj.People;
				List<Person> obj2 = tmp2;
				if (tmp2 == null) {
					tmp2 = new List<Person>();
				}
				int num2 = source_.FieldNumber;
				// Repeated field: one item per header. Reading continues while the next header
				// carries the same field number.
				do {
					tmp2.Add((Person)ProtoBuf.BclHelpers.ReadNetObject(default(Person), source_, 50, typeof(Person), ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor));
				} while (source_.TryReadFieldHeader(num2));
				// obj2 stays non-null only when a new list was created, so the property is
				// reassigned only in that case.
				obj2 = ((object)obj2 == (object)tmp2 ? null : tmp2);
				if (obj2 != null) {
					obj.People = obj2;
				}
				break;
			case 12:
				if (obj == null) {
					Story tmp = new Story();
					ProtoBuf.ProtoReader.NoteObject(tmp, source_);
					obj = tmp;
				}
				float tmp3 = default(float);
				tmp3 = source_.ReadSingle();
				obj.Progress = tmp3;
				break;
			default:
				if (obj == null) {
					Story tmp = new Story();
					ProtoBuf.ProtoReader.NoteObject(tmp, source_);
					obj = tmp;
				}
				// Unknown fields are skipped rather than rejected, so data carrying extra fields
				// still loads.
				source_.SkipField();
				break;
			}
		}
		// An empty message still yields a fresh Story, so this method never returns null.
		if (obj == null) {
			Story tmp = new Story();
			ProtoBuf.ProtoReader.NoteObject(tmp, source_);
			obj = tmp;
		}
		return obj;
	}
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
			// Only the five named values are written. Any other integer cast to BuildType throws
			// instead of writing a value the reader would reject.
			ProtoBuf.ProtoWriter.ThrowEnumException(dest_, obj);
		}
	}
	static global::DriftwoodIsland.Data.BuildType Read(global::DriftwoodIsland.Data.BuildType obj, ProtoBuf.ProtoReader source_) {
		#pragma warning disable CS0219
		global::DriftwoodIsland.Data.BuildType result_ = default(global::DriftwoodIsland.Data.BuildType);
		#pragma warning restore CS0219
		// The wire holds the plain integer, 0 to 4, mapped to Basic through Tier. Anything outside
		// that range throws.
		int tmp = source_.ReadInt32();
		if (tmp == 0) {
			result_ = global::DriftwoodIsland.Data.BuildType.Basic;
		} else if (tmp == 1) {
			result_ = global::DriftwoodIsland.Data.BuildType.Plain;
		} else if (tmp == 2) {
			result_ = global::DriftwoodIsland.Data.BuildType.Start;
		} else if (tmp == 3) {
			result_ = global::DriftwoodIsland.Data.BuildType.Storage;
		} else if (tmp == 4) {
			result_ = global::DriftwoodIsland.Data.BuildType.Tier;
		} else {
			source_.ThrowEnumException(typeof(global::DriftwoodIsland.Data.BuildType), tmp);
		}
		return result_;
	}
	static void Write(Tier obj, ProtoBuf.ProtoWriter dest_) {
		// Only an exact Tier is written. A derived instance throws, because this writer has no
		// field for its extra members.
		if (obj.GetType() != typeof(Tier)) {
			ThrowUnexpectedSubtype(typeof(Tier), obj.GetType());
		}
		// Default values are omitted: Level 0, Id null, Visible false, Type Basic and Category
		// Ground. A Tier that keeps all defaults except Id writes only field 2. On read, omitted
		// fields keep whatever the constructor sets.
		int tmp1 = default(int);
		if ((tmp1 = (int)obj.Level) != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest_);
			ProtoBuf.ProtoWriter.WriteInt32(tmp1, dest_);
		}
		global::System.String tmp2 = default(global::System.String);
		if ((tmp2 = (global::System.String)obj.Id) != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest_);
			ProtoBuf.ProtoWriter.WriteString(tmp2, dest_);
		}
		global::System.Boolean tmp3 = default(global::System.Boolean);
		if ((tmp3 = (global::System.Boolean)obj.Visible) != false) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest_);
			ProtoBuf.ProtoWriter.WriteBoolean(tmp3, dest_);
		}
		global::DriftwoodIsland.Data.BuildType tmp4 = default(global::DriftwoodIsland.Data.BuildType);
		if ((tmp4 = (global::DriftwoodIsland.Data.BuildType)obj.Type) != global::DriftwoodIsland.Data.BuildType.Basic) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest_);
			global::DriftwoodIsland.Data.BuildType _tmp1 = tmp4;
			if (_tmp1 == global::DriftwoodIsland.Data.BuildType.Basic) {
				ProtoBuf.ProtoWriter.WriteInt32((int)(DriftwoodIsland.Data.BuildType.Basic), dest_);
			} else if (_tmp1 == global::DriftwoodIsland.Data.BuildType.Plain) {
				ProtoBuf.ProtoWriter.WriteInt32((int)(DriftwoodIsland.Data.BuildType.Plain), dest_);
			} else if (_tmp1 == global::DriftwoodIsland.Data.BuildType.Start) {
				ProtoBuf.ProtoWriter.WriteInt32((int)(DriftwoodIsland.Data.BuildType.Start), dest_);
			} else if (_tmp1 == global::DriftwoodIsland.Data.BuildType.Storage) {
				ProtoBuf.ProtoWriter.WriteInt32((int)(DriftwoodIsland.Data.BuildType.Storage), dest_);
			} else if (_tmp1 == global::DriftwoodIsland.Data.BuildType.Tier) {
				ProtoBuf.ProtoWriter.WriteInt32((int)(DriftwoodIsland.Data.BuildType.Tier), dest_);
			} else {
				ProtoBuf.ProtoWriter.ThrowEnumException(dest_, _tmp1);
			}
		}
		global::DriftwoodIsland.Data.BuildCategory tmp5 = default(global::DriftwoodIsland.Data.BuildCategory);
		if ((tmp5 = (global::DriftwoodIsland.Data.BuildCategory)obj.Category) != global::DriftwoodIsland.Data.BuildCategory.Ground) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest_);
			global::DriftwoodIsland.Data.BuildCategory _tmp2 = tmp5;
			if (_tmp2 == global::DriftwoodIsland.Data.BuildCategory.Ground) {
				ProtoBuf.ProtoWriter.WriteInt32((int)(DriftwoodIsland.Data.BuildCategory.Ground), dest_);
			} else if (_tmp2 == global::DriftwoodIsland.Data.BuildCategory.Plant1) {
				ProtoBuf.ProtoWriter.WriteInt32((int)(DriftwoodIsland.Data.BuildCategory.Plant1), dest_);
			} else if (_tmp2 == global::DriftwoodIsland.Data.BuildCategory.Plant2) {
				ProtoBuf.ProtoWriter.WriteInt32((int)(DriftwoodIsland.Data.BuildCategory.Plant2), dest_);
			} else if (_tmp2 == global::DriftwoodIsland.Data.BuildCategory.Plant3) {
				ProtoBuf.ProtoWriter.WriteInt32((int)(DriftwoodIsland.Data.BuildCategory.Plant3), dest_);
			} else if (_tmp2 == global::DriftwoodIsland.Data.BuildCategory.Build1) {
				ProtoBuf.ProtoWriter.WriteInt32((int)(DriftwoodIsland.Data.BuildCategory.Build1), dest_);
			} else if (_tmp2 == global::DriftwoodIsland.Data.BuildCategory.Build2) {
				ProtoBuf.ProtoWriter.WriteInt32((int)(DriftwoodIsland.Data.BuildCategory.Build2), dest_);
			} else if (_tmp2 == global::DriftwoodIsland.Data.BuildCategory.Build3) {
				ProtoBuf.ProtoWriter.WriteInt32((int)(DriftwoodIsland.Data.BuildCategory.Build3), dest_);
			} else if (_tmp2 == global::DriftwoodIsland.Data.BuildCategory.Wood) {
				ProtoBuf.ProtoWriter.WriteInt32((int)(DriftwoodIsland.Data.BuildCategory.Wood), dest_);
			} else if (_tmp2 == global::DriftwoodIsland.Data.BuildCategory.Rock) {
				ProtoBuf.ProtoWriter.WriteInt32((int)(DriftwoodIsland.Data.BuildCategory.Rock), dest_);
			} else if (_tmp2 == global::DriftwoodIsland.Data.BuildCategory.Green) {
				ProtoBuf.ProtoWriter.WriteInt32((int)(DriftwoodIsland.Data.BuildCategory.Green), dest_);
			} else if (_tmp2 == global::DriftwoodIsland.Data.BuildCategory.Water) {
				ProtoBuf.ProtoWriter.WriteInt32((int)(DriftwoodIsland.Data.BuildCategory.Water), dest_);
			} else {
				ProtoBuf.ProtoWriter.ThrowEnumException(dest_, _tmp2);
			}
		}
	}
	static Tier Read(Tier obj, ProtoBuf.ProtoReader source_) {
		int fieldNumber;
		while ((fieldNumber = source_.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
			case 1:
				if (obj == null) {
					Tier tmp = new Tier();
					ProtoBuf.ProtoReader.NoteObject(tmp, source_);
					obj = tmp;
				}
				int tmp1 = default(int);
				tmp1 = source_.ReadInt32();
				obj.Level = tmp1;
				break;
			case 2:
				if (obj == null) {
					Tier tmp = new Tier();
					ProtoBuf.ProtoReader.NoteObject(tmp, source_);
					obj = tmp;
				}
				global::System.String tmp2 = default(global::System.String);
				tmp2 = source_.ReadString();
				if (tmp2 != null) {
					obj.Id = tmp2;
				}
				break;
			case 3:
				if (obj == null) {
					Tier tmp = new Tier();
					ProtoBuf.ProtoReader.NoteObject(tmp, source_);
					obj = tmp;
				}
				global::System.Boolean tmp3 = default(global::System.Boolean);
				tmp3 = source_.ReadBoolean();
				obj.Visible = tmp3;
				break;
			case 4:
				if (obj == null) {
					Tier tmp = new Tier();
					ProtoBuf.ProtoReader.NoteObject(tmp, source_);
					obj = tmp;
				}
				DriftwoodIsland.Data.BuildType tmp4 = default(DriftwoodIsland.Data.BuildType);
				int tmp5 = default(int);
				tmp5 = source_.ReadInt32();
				if (tmp5 == 0) {
					tmp4 = global::DriftwoodIsland.Data.BuildType.Basic;
				} else if (tmp5 == 1) {
					tmp4 = global::DriftwoodIsland.Data.BuildType.Plain;
				} else if (tmp5 == 2) {
					tmp4 = global::DriftwoodIsland.Data.BuildType.Start;
				} else if (tmp5 == 3) {
					tmp4 = global::DriftwoodIsland.Data.BuildType.Storage;
				} else if (tmp5 == 4) {
					tmp4 = global::DriftwoodIsland.Data.BuildType.Tier;
				} else {
					// Out-of-range integers throw here too, so a stored BuildType is always one of
					// the five named values.
					source_.ThrowEnumException(typeof(global::DriftwoodIsland.Data.BuildType), tmp5);
				}
				global::DriftwoodIsland.Data.BuildType tmp6 = (DriftwoodIsland.Data.BuildType)tmp4;
				obj.Type = tmp6;
				break;
			case 5:
				if (obj == null) {
					Tier tmp = new Tier();
					ProtoBuf.ProtoReader.NoteObject(tmp, source_);
					obj = tmp;
				}
				DriftwoodIsland.Data.BuildCategory tmp7 = default(DriftwoodIsland.Data.BuildCategory);
				int tmp8 = default(int);
				tmp8 = source_.ReadInt32();
				if (tmp8 == 0) {
					tmp7 = global::DriftwoodIsland.Data.BuildCategory.Ground;
				} else if (tmp8 == 1) {
					tmp7 = global::DriftwoodIsland.Data.BuildCategory.Plant1;
				} else if (tmp8 == 2) {
					tmp7 = global::DriftwoodIsland.Data.BuildCategory.Plant2;
				} else if (tmp8 == 3) {
					tmp7 = global::DriftwoodIsland.Data.BuildCategory.Plant3;
				} else if (tmp8 == 4) {
					tmp7 = global::DriftwoodIsland.Data.BuildCategory.Build1;
				} else if (tmp8 == 5) {
					tmp7 = global::DriftwoodIsland.Data.BuildCategory.Build2;
				} else if (tmp8 == 6) {
					tmp7 = global::DriftwoodIsland.Data.BuildCategory.Build3;
				} else if (tmp8 == 7) {
					tmp7 = global::DriftwoodIsland.Data.BuildCategory.Wood;
				} else if (tmp8 == 8) {
					tmp7 = global::DriftwoodIsland.Data.BuildCategory.Rock;
				} else if (tmp8 == 9) {
					tmp7 = global::DriftwoodIsland.Data.BuildCategory.Green;
				} else if (tmp8 == 10) {
					tmp7 = global::DriftwoodIsland.Data.BuildCategory.Water;
				} else {
					// Category must be 0 to 10, mapped in order from Ground to Water. Any other
					// value throws.
					source_.ThrowEnumException(typeof(global::DriftwoodIsland.Data.BuildCategory), tmp8);
				}
				global::DriftwoodIsland.Data.BuildCategory tmp9 = (DriftwoodIsland.Data.BuildCategory)tmp7;
				obj.Category = tmp9;
				break;
			default:
				if (obj == null) {
					Tier tmp = new Tier();
					ProtoBuf.ProtoReader.NoteObject(tmp, source_);
					obj = tmp;
				}
				source_.SkipField();
				break;
			}
		}
		if (obj == null) {
			Tier tmp = new Tier();
			ProtoBuf.ProtoReader.NoteObject(tmp, source_);
			obj = tmp;
		}
		return obj;
	}
	static void Write(MapSlot obj, ProtoBuf.ProtoWriter dest_) {
		if (obj.GetType() != typeof(MapSlot)) {
			ThrowUnexpectedSubtype(typeof(MapSlot), obj.GetType());
		}
		global::DriftwoodIsland.Data.Explore tmp1 = default(global::DriftwoodIsland.Data.Explore);
		if ((tmp1 = (global::DriftwoodIsland.Data.Explore)obj.Explore) != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest_);
			// Explore is reference-tracked. An instance shared by several map slots is written in
			// full once, and later slots store only a reference to it.
			ProtoBuf.BclHelpers.WriteNetObject(tmp1, dest_, 50, ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
		}
	}
	static MapSlot Read(MapSlot obj, ProtoBuf.ProtoReader source_) {
		int fieldNumber;
		while ((fieldNumber = source_.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
			case 1:
				if (obj == null) {
					MapSlot tmp = new MapSlot();
					ProtoBuf.ProtoReader.NoteObject(tmp, source_);
					obj = tmp;
				}
				global::DriftwoodIsland.Data.Explore tmp1 = default(global::DriftwoodIsland.Data.Explore);
				global::DriftwoodIsland.Data.Explore x1 = (global::DriftwoodIsland.Data.Explore)obj.Explore;
				// The current Explore is passed in, so a reference read can resolve to it. A null
				// result keeps the existing value.
				if ((tmp1 = (global::DriftwoodIsland.Data.Explore)ProtoBuf.BclHelpers.ReadNetObject(x1, source_, 50, typeof(Explore), ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor)) != null) {
					obj.Explore = tmp1;
				}
				break;
			default:
				if (obj == null) {
					MapSlot tmp = new MapSlot();
					ProtoBuf.ProtoReader.NoteObject(tmp, source_);
					obj = tmp;
				}
				source_.SkipField();
				break;
			}
		}
		if (obj == null) {
			MapSlot tmp = new MapSlot();
			ProtoBuf.ProtoReader.NoteObject(tmp, source_);
			obj = tmp;
		}
		return obj;
	}
	static void Write(Slot obj, ProtoBuf.ProtoWriter dest_) {
		MapSlot mapSlot = obj as MapSlot;
		CampSlot campSlot = obj as CampSlot;
		// Each subtype is written as a nested length-prefixed block under its own field (751 or
		// 752), ahead of the base fields. The reader meets it first and builds the derived
		// instance directly. No merge is needed unless base fields come first in the stream.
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
			// Only MapSlot, CampSlot or an exact Slot may be written. Any other derived type
			// throws, because its extra fields would be lost.
			if (obj.GetType() != typeof(Slot)) {
				ThrowUnexpectedSubtype(typeof(Slot), obj.GetType());
			}
		}
		global::System.Single tmp1 = default(global::System.Single);
		// Zero coordinates and sizes are not written. Each non-zero value takes a fixed four-byte
		// float.
		if ((tmp1 = (global::System.Single)obj.PosX) != 0f) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Fixed32, dest_);
			ProtoBuf.ProtoWriter.WriteSingle(tmp1, dest_);
		}
		global::System.Single tmp2 = default(global::System.Single);
		if ((tmp2 = (global::System.Single)obj.PosY) != 0f) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, dest_);
			ProtoBuf.ProtoWriter.WriteSingle(tmp2, dest_);
		}
		global::System.Single tmp3 = default(global::System.Single);
		if ((tmp3 = (global::System.Single)obj.SizeX) != 0f) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, dest_);
			ProtoBuf.ProtoWriter.WriteSingle(tmp3, dest_);
		}
		global::System.Single tmp4 = default(global::System.Single);
		if ((tmp4 = (global::System.Single)obj.SizeY) != 0f) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Fixed32, dest_);
			ProtoBuf.ProtoWriter.WriteSingle(tmp4, dest_);
		}
	}
	static Slot Read(Slot obj, ProtoBuf.ProtoReader source_) {
		int fieldNumber;
		while ((fieldNumber = source_.ReadFieldHeader()) > 0) {
			ProtoBuf.SubItemToken token_;
			switch (fieldNumber) {
			case 1:
				if (obj == null) {
					Slot tmp = new Slot();
					ProtoBuf.ProtoReader.NoteObject(tmp, source_);
					obj = tmp;
				}
				float tmp1 = default(float);
				tmp1 = source_.ReadSingle();
				obj.PosX = tmp1;
				break;
			case 2:
				if (obj == null) {
					Slot tmp = new Slot();
					ProtoBuf.ProtoReader.NoteObject(tmp, source_);
					obj = tmp;
				}
				float tmp2 = default(float);
				tmp2 = source_.ReadSingle();
				obj.PosY = tmp2;
				break;
			case 3:
				if (obj == null) {
					Slot tmp = new Slot();
					ProtoBuf.ProtoReader.NoteObject(tmp, source_);
					obj = tmp;
				}
				float tmp3 = default(float);
				tmp3 = source_.ReadSingle();
				obj.SizeX = tmp3;
				break;
			case 4:
				if (obj == null) {
					Slot tmp = new Slot();
					ProtoBuf.ProtoReader.NoteObject(tmp, source_);
					obj = tmp;
				}
				float tmp4 = default(float);
				tmp4 = source_.ReadSingle();
				obj.SizeY = (float)tmp4;
				break;
			case 751:
				// Base fields may already have been read into a plain Slot. Merge copies them into
				// the new MapSlot, and NoteObject registers that instance so later back-references
				// resolve to it rather than to the discarded base object.
				if (obj != null && !(obj is MapSlot)) {
					MapSlot newMapSlot = new MapSlot();
					ProtoBuf.ProtoReader.NoteObject(newMapSlot, source_);
					obj = (global::DriftwoodIsland.Data.Slot)ProtoBuf.ProtoReader.Merge(source_, obj, newMapSlot);
				}
				// The cast succeeds for null, and for a MapSlot either found or just merged. A
				// null obj makes the nested Read create the MapSlot itself.
				MapSlot mapSlot = (MapSlot)obj;
				token_ = ProtoBuf.ProtoReader.StartSubItem(source_);
				MapSlot tmp5 = Read(mapSlot, source_);
				ProtoBuf.ProtoReader.EndSubItem(token_, source_);
				obj = tmp5;
				break;
			case 752:
				// Same upgrade as field 751: base fields read before this point are merged into a
				// new CampSlot, so the slot changes type without losing PosX, PosY, SizeX or
				// SizeY.
				if (obj != null && !(obj is CampSlot)) {
					CampSlot newCampSlot = new CampSlot();
					ProtoBuf.ProtoReader.NoteObject(newCampSlot, source_);
					obj = (global::DriftwoodIsland.Data.Slot)ProtoBuf.ProtoReader.Merge(source_, obj, newCampSlot);
				}
				CampSlot campSlot = (CampSlot)obj;
				token_ = ProtoBuf.ProtoReader.StartSubItem(source_);
				CampSlot tmp6 = Read(campSlot, source_);
				ProtoBuf.ProtoReader.EndSubItem(token_, source_);
				obj = tmp6;
				break;
			default:
				if (obj == null) {
					Slot tmp = new Slot();
					ProtoBuf.ProtoReader.NoteObject(tmp, source_);
					obj = tmp;
				}
				source_.SkipField();
				break;
			}
		}
		// A message with no fields still produces a plain Slot, never null.
		if (obj == null) {
			Slot tmp = new Slot();
			ProtoBuf.ProtoReader.NoteObject(tmp, source_);
			obj = tmp;
		}
		return obj;
	}
	static void Write(CampSlot obj, ProtoBuf.ProtoWriter dest_) {
		if (obj.GetType() != typeof(CampSlot)) {
			ThrowUnexpectedSubtype(typeof(CampSlot), obj.GetType());
		}
		global::DriftwoodIsland.Data.Build tmp1 = default(global::DriftwoodIsland.Data.Build);
		if ((tmp1 = (global::DriftwoodIsland.Data.Build)obj.Build) != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest_);
			// Build is reference-tracked like Explore, so camp slots sharing one Build keep
			// sharing it after reading.
			ProtoBuf.BclHelpers.WriteNetObject(tmp1, dest_, 50, ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
		}
	}
	static CampSlot Read(CampSlot obj, ProtoBuf.ProtoReader source_) {
		int fieldNumber;
		while ((fieldNumber = source_.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
			case 1:
				if (obj == null) {
					CampSlot tmp = new CampSlot();
					ProtoBuf.ProtoReader.NoteObject(tmp, source_);
					obj = tmp;
				}
				global::DriftwoodIsland.Data.Build tmp1 = default(global::DriftwoodIsland.Data.Build);
				global::DriftwoodIsland.Data.Build x1 = (global::DriftwoodIsland.Data.Build)obj.Build;
				// The existing Build is passed in, and a null result keeps it unchanged.
				if ((tmp1 = (global::DriftwoodIsland.Data.Build)ProtoBuf.BclHelpers.ReadNetObject(x1, source_, 50, typeof(Build), ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor)) != null) {
					obj.Build = tmp1;
				}
				break;
			default:
				if (obj == null) {
					CampSlot tmp = new CampSlot();
					ProtoBuf.ProtoReader.NoteObject(tmp, source_);
					obj = tmp;
				}
				source_.SkipField();
				break;
			}
		}
		if (obj == null) {
			CampSlot tmp = new CampSlot();
			ProtoBuf.ProtoReader.NoteObject(tmp, source_);
			obj = tmp;
		}
		return obj;
	}
	static void Write(Camp obj, ProtoBuf.ProtoWriter dest_) {
		// Only an exact Camp is written. Tile counts and sizes of zero are omitted, as with Slot.
		if (obj.GetType() != typeof(Camp)) {
			ThrowUnexpectedSubtype(typeof(Camp), obj.GetType());
		}
		int tmp1 = default(int);
		if ((tmp1 = (int)obj.NumOfHorizontalTiles) != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest_);
			ProtoBuf.ProtoWriter.WriteInt32(tmp1, dest_);
		}
		int tmp2 = default(int);
		if ((tmp2 = (int)obj.NumOfVerticalTiles) != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest_);
			ProtoBuf.ProtoWriter.WriteInt32(tmp2, dest_);
		}
		global::System.Single tmp3 = default(global::System.Single);
		if ((tmp3 = (global::System.Single)obj.TileWidth) != 0f) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, dest_);
			ProtoBuf.ProtoWriter.WriteSingle(tmp3, dest_);
		}
		global::System.Single tmp4 = default(global::System.Single);
		if ((tmp4 = (global::System.Single)obj.TileHeight) != 0f) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Fixed32, dest_);
			ProtoBuf.ProtoWriter.WriteSingle(tmp4, dest_);
		}
		global::System.Collections.Generic.Dictionary<global::System.String, global::DriftwoodIsland.Data.CampSlot> tmp5 = default(global::System.Collections.Generic.Dictionary<global::System.String, global::DriftwoodIsland.Data.CampSlot>);
		global::System.Collections.Generic.Dictionary<global::System.String, global::DriftwoodIsland.Data.CampSlot> tmp6 = default(global::System.Collections.Generic.Dictionary<global::System.String, global::DriftwoodIsland.Data.CampSlot>);
		if ((tmp5 = (global::System.Collections.Generic.Dictionary<global::System.String, global::DriftwoodIsland.Data.CampSlot>)obj.Slots) != null) {
			tmp6 = tmp5;
			// Each dictionary entry becomes its own field-5 block holding the key and the
			// CampSlot. Entries follow the dictionary's enumeration order. A null dictionary and
			// an empty one both write nothing, so a reader cannot tell them apart.
			foreach (global::System.Collections.Generic.KeyValuePair<global::System.String, global::DriftwoodIsland.Data.CampSlot> slotPair in tmp6) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest_);
				ProtoBuf.SubItemToken token_ = ProtoBuf.ProtoWriter.StartSubItem(null, dest_);
				Write(slotPair, dest_);
				ProtoBuf.ProtoWriter.EndSubItem(token_, dest_);
			}
		}
		global::System.Collections.Generic.Dictionary<global::System.String, global::System.Collections.Generic.List<global::DriftwoodIsland.Data.CampSlot>> tmp7 = default(global::System.Collections.Generic.Dictionary<global::System.String, global::System.Collections.Generic.List<global::DriftwoodIsland.Data.CampSlot>>);
		global::System.Collections.Generic.Dictionary<global::System.String, global::System.Collections.Generic.List<global::DriftwoodIsland.Data.CampSlot>> tmp8 = default(global::System.Collections.Generic.Dictionary<global::System.String, global::System.Collections.Generic.List<global::DriftwoodIsland.Data.CampSlot>>);
		if ((tmp7 = (global::System.Collections.Generic.Dictionary<global::System.String, global::System.Collections.Generic.List<global::DriftwoodIsland.Data.CampSlot>>)obj.Tiers) != null) {
			tmp8 = tmp7;
			// Each tier entry is written the same way under field 6, as a key paired with its list
			// of CampSlots.
			foreach (global::System.Collections.Generic.KeyValuePair<global::System.String, global::System.Collections.Generic.List<global::DriftwoodIsland.Data.CampSlot>> tierPair in tmp8) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest_);
				ProtoBuf.SubItemToken token_2 = ProtoBuf.ProtoWriter.StartSubItem(null, dest_);
				Write(tierPair, dest_);
				ProtoBuf.ProtoWriter.EndSubItem(token_2, dest_);
			}
		}
	}
}
