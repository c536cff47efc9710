/*
 * Reads a GameData object from a protobuf-net stream and writes a CookBook object to one, field by
 * field, using numbered field headers. Read loops over the incoming field headers and creates the
 * GameData instance on the first header it sees. Each collection field is merged into whatever
 * collection the object already holds, with entries decoded by Read overloads that take a
 * KeyValuePair or an AchievementInfo. Single objects go through BclHelpers.ReadNetObject with
 * reference tracking, and unknown fields are skipped. Write accepts only an exact CookBook, emits
 * each dictionary entry as its own group, and leaves out zero integers and null references.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class DriftwoodIslandSerializer : TypeModel {
	/// <summary>
	/// Returns either the passed instance filled from the stream or a newly created GameData.
	/// Fields may arrive in any order and may repeat, because each branch merges into the current
	/// state rather than replacing it.
	/// </summary>
	private static DriftwoodIsland.Data.GameData Read(DriftwoodIsland.Data.GameData data, ProtoReader reader) {
		int field;
		// ReadFieldHeader returns 0 at the end of the current message or group, which ends the
		// loop. Each positive value is dispatched to exactly one branch below.
		while((field = reader.ReadFieldHeader()) > 0)
			if(field == 1) {
				// The instance is created lazily in every branch, including the skip branch. A
				// non-empty stream therefore always yields an object before any of its content is
				// read.
				if(((object) data)==null) {
					DriftwoodIsland.Data.GameData created = new DriftwoodIsland.Data.GameData();
					// Records the new instance with the reader before any nested data is decoded,
					// so reference-tracked objects read later can point back to it.
					ProtoReader.NoteObject(created, reader);
					data = created;
				}
				Dictionary<string,DriftwoodIsland.Data.Recipe> items;
				Dictionary<string,DriftwoodIsland.Data.Recipe> original;
				// Starts from the existing dictionary so a second run of field 1 adds to the
				// entries already read instead of discarding them. A new dictionary is made only
				// when the property is null.
				items = (data.Recipes);
				int fieldNumber;
				original = items;
				if(items==null) items = new Dictionary<string,DriftwoodIsland.Data.Recipe>();
				// Captures the field number of the header just read so the loop below keeps
				// consuming entries only while the following headers carry the same number.
				fieldNumber=reader.FieldNumber;
				do {
					KeyValuePair<string,DriftwoodIsland.Data.Recipe> entry = new KeyValuePair<string,DriftwoodIsland.Data.Recipe>();
					SubItemToken token;
					// Each dictionary entry is its own sub-message, and the token marks where it
					// ends. EndSubItem must follow the entry's Read with the same token, or the
					// reader position is left inside the entry.
					token = ProtoReader.StartSubItem(reader);
					KeyValuePair<string,DriftwoodIsland.Data.Recipe> input;
					input = (entry);
					KeyValuePair<string,DriftwoodIsland.Data.Recipe> item;
					// The KeyValuePair overload decodes the key and value of one entry. The empty
					// pair passed in only supplies the type.
					item = Read(input, reader);
					ProtoReader.EndSubItem(token, reader);
					((ICollection<KeyValuePair<string,DriftwoodIsland.Data.Recipe>>) items).Add(item);
				} while(reader.TryReadFieldHeader(fieldNumber));
				
				// If the property already held a dictionary, entries were added to it in place, so
				// original becomes null and nothing is assigned. Only a dictionary created here is
				// stored back. In the 1,1,2,1 example, the first pass assigns and the second pass
				// appends to that same instance.
				original = ReferenceEquals(original,items)?(null):items;
				if(original!=null) data.Recipes = original;
			} else if(field == 2) {
				if(((object) data)==null) {
					DriftwoodIsland.Data.GameData created = new DriftwoodIsland.Data.GameData();
					ProtoReader.NoteObject(created, reader);
					data = created;
				}
				List<DriftwoodIsland.Data.Assignment> items;
				List<DriftwoodIsland.Data.Assignment> original;
				items = (data.Assignments);
				int fieldNumber;
				original = items;
				if(items==null) items = new List<DriftwoodIsland.Data.Assignment>();
				fieldNumber=reader.FieldNumber;
				do {
					// Each element is read as its own object with reference tracking. Passing null
					// means no existing element is reused, and elements are always appended after
					// any already in the list.
					items.Add((DriftwoodIsland.Data.Assignment)ProtoBuf.BclHelpers.ReadNetObject(null, reader, 47, typeof(DriftwoodIsland.Data.Assignment), ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor));
				} while(reader.TryReadFieldHeader(fieldNumber));
				
				original = ReferenceEquals(original,items)?(null):items;
				if(original!=null) data.Assignments = original;
			} else if(field == 10) {
				if(((object) data)==null) {
					DriftwoodIsland.Data.GameData created = new DriftwoodIsland.Data.GameData();
					ProtoReader.NoteObject(created, reader);
					data = created;
				}
				Dictionary<string,DriftwoodIsland.Data.Base> items;
				Dictionary<string,DriftwoodIsland.Data.Base> original;
				items = (data.Objects);
				int fieldNumber;
				original = items;
				if(items==null) items = new Dictionary<string,DriftwoodIsland.Data.Base>();
				fieldNumber=reader.FieldNumber;
				do {
					KeyValuePair<string,DriftwoodIsland.Data.Base> entry = new KeyValuePair<string,DriftwoodIsland.Data.Base>();
					SubItemToken token;
					token = ProtoReader.StartSubItem(reader);
					KeyValuePair<string,DriftwoodIsland.Data.Base> input;
					input = (entry);
					KeyValuePair<string,DriftwoodIsland.Data.Base> item;
					item = Read(input, reader);
					ProtoReader.EndSubItem(token, reader);
					((ICollection<KeyValuePair<string,DriftwoodIsland.Data.Base>>) items).Add(item);
				} while(reader.TryReadFieldHeader(fieldNumber));
				
				original = ReferenceEquals(original,items)?(null):items;
				if(original!=null) data.Objects = original;
			} else if(field == 11) {
				if(((object) data)==null) {
					DriftwoodIsland.Data.GameData created = new DriftwoodIsland.Data.GameData();
					ProtoReader.NoteObject(created, reader);
					data = created;
				}
				Dictionary<string,List<DriftwoodIsland.Data.Base>> items;
				Dictionary<string,List<DriftwoodIsland.Data.Base>> original;
				items = (data.Groups);
				int fieldNumber;
				original = items;
				if(items==null) items = new Dictionary<string,List<DriftwoodIsland.Data.Base>>();
				fieldNumber=reader.FieldNumber;
				do {
					KeyValuePair<string,List<DriftwoodIsland.Data.Base>> entry = new KeyValuePair<string,List<DriftwoodIsland.Data.Base>>();
					SubItemToken token;
					token = ProtoReader.StartSubItem(reader);
					KeyValuePair<string,List<DriftwoodIsland.Data.Base>> input;
					input = (entry);
					KeyValuePair<string,List<DriftwoodIsland.Data.Base>> item;
					item = Read(input, reader);
					ProtoReader.EndSubItem(token, reader);
					((ICollection<KeyValuePair<string,List<DriftwoodIsland.Data.Base>>>) items).Add(item);
				} while(reader.TryReadFieldHeader(fieldNumber));
				
				original = ReferenceEquals(original,items)?(null):items;
				if(original!=null) data.Groups = original;
			} else if(field == 40) {
				if(((object) data)==null) {
					DriftwoodIsland.Data.GameData created = new DriftwoodIsland.Data.GameData();
					ProtoReader.NoteObject(created, reader);
					data = created;
				}
				Dictionary<string,List<DriftwoodIsland.Data.Want>> items;
				Dictionary<string,List<DriftwoodIsland.Data.Want>> original;
				items = (data.Triggers);
				int fieldNumber;
				original = items;
				if(items==null) items = new Dictionary<string,List<DriftwoodIsland.Data.Want>>();
				fieldNumber=reader.FieldNumber;
				do {
					KeyValuePair<string,List<DriftwoodIsland.Data.Want>> entry = new KeyValuePair<string,List<DriftwoodIsland.Data.Want>>();
					SubItemToken token;
					token = ProtoReader.StartSubItem(reader);
					KeyValuePair<string,List<DriftwoodIsland.Data.Want>> input;
					input = (entry);
					KeyValuePair<string,List<DriftwoodIsland.Data.Want>> item;
					item = Read(input, reader);
					ProtoReader.EndSubItem(token, reader);
					((ICollection<KeyValuePair<string,List<DriftwoodIsland.Data.Want>>>) items).Add(item);
				} while(reader.TryReadFieldHeader(fieldNumber));
				
				original = ReferenceEquals(original,items)?(null):items;
				if(original!=null) data.Triggers = original;
			} else if(field == 42) {
				if(((object) data)==null) {
					DriftwoodIsland.Data.GameData created = new DriftwoodIsland.Data.GameData();
					ProtoReader.NoteObject(created, reader);
					data = created;
				}
				Dictionary<string,DriftwoodIsland.Data.Story> items;
				Dictionary<string,DriftwoodIsland.Data.Story> original;
				items = (data.Stories);
				int fieldNumber;
				original = items;
				if(items==null) items = new Dictionary<string,DriftwoodIsland.Data.Story>();
				fieldNumber=reader.FieldNumber;
				do {
					KeyValuePair<string,DriftwoodIsland.Data.Story> entry = new KeyValuePair<string,DriftwoodIsland.Data.Story>();
					SubItemToken token;
					token = ProtoReader.StartSubItem(reader);
					KeyValuePair<string,DriftwoodIsland.Data.Story> input;
					input = (entry);
					KeyValuePair<string,DriftwoodIsland.Data.Story> item;
					item = Read(input, reader);
					ProtoReader.EndSubItem(token, reader);
					((ICollection<KeyValuePair<string,DriftwoodIsland.Data.Story>>) items).Add(item);
				} while(reader.TryReadFieldHeader(fieldNumber));
				
				original = ReferenceEquals(original,items)?(null):items;
				if(original!=null) data.Stories = original;
			} else if(field == 50) {
				if(((object) data)==null) {
					DriftwoodIsland.Data.GameData created = new DriftwoodIsland.Data.GameData();
					ProtoReader.NoteObject(created, reader);
					data = created;
				}
				Dictionary<string,DriftwoodIsland.Data.Base> items;
				Dictionary<string,DriftwoodIsland.Data.Base> original;
				items = (data.Selected);
				int fieldNumber;
				original = items;
				if(items==null) items = new Dictionary<string,DriftwoodIsland.Data.Base>();
				fieldNumber=reader.FieldNumber;
				do {
					KeyValuePair<string,DriftwoodIsland.Data.Base> entry = new KeyValuePair<string,DriftwoodIsland.Data.Base>();
					SubItemToken token;
					token = ProtoReader.StartSubItem(reader);
					KeyValuePair<string,DriftwoodIsland.Data.Base> input;
					input = (entry);
					KeyValuePair<string,DriftwoodIsland.Data.Base> item;
					item = Read(input, reader);
					ProtoReader.EndSubItem(token, reader);
					((ICollection<KeyValuePair<string,DriftwoodIsland.Data.Base>>) items).Add(item);
				} while(reader.TryReadFieldHeader(fieldNumber));
				
				original = ReferenceEquals(original,items)?(null):items;
				if(original!=null) data.Selected = original;
			} else if(field == 51) {
				if(((object) data)==null) {
					DriftwoodIsland.Data.GameData created = new DriftwoodIsland.Data.GameData();
					ProtoReader.NoteObject(created, reader);
					data = created;
				}
				// Unlike the other maps, this one uses Want objects as keys, so duplicate
				// detection on Add relies on how Want defines equality.
				Dictionary<DriftwoodIsland.Data.Want,List<string>> items;
				Dictionary<DriftwoodIsland.Data.Want,List<string>> original;
				items = (data.Wants);
				int fieldNumber;
				original = items;
				if(items==null) items = new Dictionary<DriftwoodIsland.Data.Want,List<string>>();
				fieldNumber=reader.FieldNumber;
				do {
					KeyValuePair<DriftwoodIsland.Data.Want,List<string>> entry = new KeyValuePair<DriftwoodIsland.Data.Want,List<string>>();
					SubItemToken token;
					token = ProtoReader.StartSubItem(reader);
					KeyValuePair<DriftwoodIsland.Data.Want,List<string>> input;
					input = (entry);
					KeyValuePair<DriftwoodIsland.Data.Want,List<string>> item;
					item = Read(input, reader);
					ProtoReader.EndSubItem(token, reader);
					((ICollection<KeyValuePair<DriftwoodIsland.Data.Want,List<string>>>) items).Add(item);
				} while(reader.TryReadFieldHeader(fieldNumber));
				
				original = ReferenceEquals(original,items)?(null):items;
				if(original!=null) data.Wants = original;
			} else if(field == 52) {
				if(((object) data)==null) {
					DriftwoodIsland.Data.GameData created = new DriftwoodIsland.Data.GameData();
					ProtoReader.NoteObject(created, reader);
					data = created;
				}
				Dictionary<string,DriftwoodIsland.Data.Amount> items;
				Dictionary<string,DriftwoodIsland.Data.Amount> original;
				items = (data.WantAmounts);
				int fieldNumber;
				original = items;
				if(items==null) items = new Dictionary<string,DriftwoodIsland.Data.Amount>();
				fieldNumber=reader.FieldNumber;
				do {
					KeyValuePair<string,DriftwoodIsland.Data.Amount> entry = new KeyValuePair<string,DriftwoodIsland.Data.Amount>();
					SubItemToken token;
					token = ProtoReader.StartSubItem(reader);
					KeyValuePair<string,DriftwoodIsland.Data.Amount> input;
					input = (entry);
					KeyValuePair<string,DriftwoodIsland.Data.Amount> item;
					item = Read(input, reader);
					ProtoReader.EndSubItem(token, reader);
					((ICollection<KeyValuePair<string,DriftwoodIsland.Data.Amount>>) items).Add(item);
				} while(reader.TryReadFieldHeader(fieldNumber));
				
				original = ReferenceEquals(original,items)?(null):items;
				if(original!=null) data.WantAmounts = original;
			} else if(field == 60) {
				if(((object) data)==null) {
					DriftwoodIsland.Data.GameData created = new DriftwoodIsland.Data.GameData();
					ProtoReader.NoteObject(created, reader);
					data = created;
				}
				List<DriftwoodIsland.Data.AchievementInfo> items;
				List<DriftwoodIsland.Data.AchievementInfo> original;
				items = (data.Achievements);
				int fieldNumber;
				original = items;
				if(items==null) items = new List<DriftwoodIsland.Data.AchievementInfo>();
				fieldNumber=reader.FieldNumber;
				do {
					// AchievementInfo entries are list elements rather than key-value pairs, and
					// they go through their own Read overload. Elements are appended, so repeated
					// runs of field 60 accumulate.
					DriftwoodIsland.Data.AchievementInfo entry = default(DriftwoodIsland.Data.AchievementInfo);
					SubItemToken token;
					token = ProtoReader.StartSubItem(reader);
					DriftwoodIsland.Data.AchievementInfo input;
					input = (entry);
					DriftwoodIsland.Data.AchievementInfo item;
					item = Read(input, reader);
					ProtoReader.EndSubItem(token, reader);
					items.Add(item);
				} while(reader.TryReadFieldHeader(fieldNumber));
				
				original = ReferenceEquals(original,items)?(null):items;
				if(original!=null) data.Achievements = original;
			} else if(field == 80) {
				if(((object) data)==null) {
					DriftwoodIsland.Data.GameData created = new DriftwoodIsland.Data.GameData();
					ProtoReader.NoteObject(created, reader);
					data = created;
				}
				DriftwoodIsland.Data.Tutorial tutorial;
				// The current Tutorial is passed in so the reader can merge into it. The third
				// argument is the model key that picks the serializer for the type.
				tutorial = (DriftwoodIsland.Data.Tutorial)ProtoBuf.BclHelpers.ReadNetObject(((DriftwoodIsland.Data.Tutorial) data.Tutorial), reader, 53, typeof(DriftwoodIsland.Data.Tutorial), ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
				// A null result leaves the existing Tutorial in place instead of clearing it. The
				// World, Settings and GardenData branches follow the same rule.
				if(((object) tutorial)!=null) data.Tutorial = tutorial;
			} else if(field == 90) {
				if(((object) data)==null) {
					DriftwoodIsland.Data.GameData created = new DriftwoodIsland.Data.GameData();
					ProtoReader.NoteObject(created, reader);
					data = created;
				}
				DriftwoodIsland.Data.World world;
				world = (DriftwoodIsland.Data.World)ProtoBuf.BclHelpers.ReadNetObject(((DriftwoodIsland.Data.World) data.World), reader, 56, typeof(DriftwoodIsland.Data.World), ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
				if(((object) world)!=null) data.World = world;
			} else if(field == 100) {
				if(((object) data)==null) {
					DriftwoodIsland.Data.GameData created = new DriftwoodIsland.Data.GameData();
					ProtoReader.NoteObject(created, reader);
					data = created;
				}
				{
					// A null string is ignored, so an earlier UID survives. A later non-null value
					// for field 100 overwrites it, so the last value in the stream wins.
					string uid = reader.ReadString();
					if(uid != null) data.UID = uid;
				}
			} else if(field == 101) {
				if(((object) data)==null) {
					DriftwoodIsland.Data.GameData created = new DriftwoodIsland.Data.GameData();
					ProtoReader.NoteObject(created, reader);
					data = created;
				}
				DriftwoodIsland.Data.Settings settings;
				settings = (DriftwoodIsland.Data.Settings)ProtoBuf.BclHelpers.ReadNetObject(((DriftwoodIsland.Data.Settings) data.Settings), reader, 65, typeof(DriftwoodIsland.Data.Settings), ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
				if(((object) settings)!=null) data.Settings = settings;
			} else if(field == 200) {
				if(((object) data)==null) {
					DriftwoodIsland.Data.GameData created = new DriftwoodIsland.Data.GameData();
					ProtoReader.NoteObject(created, reader);
					data = created;
				}
				DriftwoodIsland.Data.GardenData garden;
				garden = (DriftwoodIsland.Data.GardenData)ProtoBuf.BclHelpers.ReadNetObject(((DriftwoodIsland.Data.GardenData) data.GardenData), reader, 68, typeof(DriftwoodIsland.Data.GardenData), ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
				if(((object) garden)!=null) data.GardenData = garden;
			} else if(field == 201) {
				if(((object) data)==null) {
					DriftwoodIsland.Data.GameData created = new DriftwoodIsland.Data.GameData();
					ProtoReader.NoteObject(created, reader);
					data = created;
				}
				Dictionary<string,DriftwoodIsland.Data.LiveEvent> items;
				Dictionary<string,DriftwoodIsland.Data.LiveEvent> original;
				items = (data.LiveEvents);
				int fieldNumber;
				original = items;
				if(items==null) items = new Dictionary<string,DriftwoodIsland.Data.LiveEvent>();
				fieldNumber=reader.FieldNumber;
				do {
					KeyValuePair<string,DriftwoodIsland.Data.LiveEvent> entry = new KeyValuePair<string,DriftwoodIsland.Data.LiveEvent>();
					SubItemToken token;
					token = ProtoReader.StartSubItem(reader);
					KeyValuePair<string,DriftwoodIsland.Data.LiveEvent> input;
					input = (entry);
					KeyValuePair<string,DriftwoodIsland.Data.LiveEvent> item;
					item = Read(input, reader);
					ProtoReader.EndSubItem(token, reader);
					((ICollection<KeyValuePair<string,DriftwoodIsland.Data.LiveEvent>>) items).Add(item);
				} while(reader.TryReadFieldHeader(fieldNumber));
				
				original = ReferenceEquals(original,items)?(null):items;
				if(original!=null) data.LiveEvents = original;
			} else {
				// Creating the instance even for an unknown field keeps object registration in
				// stream order before the field is skipped.
				if(((object) data)==null) {
					DriftwoodIsland.Data.GameData created = new DriftwoodIsland.Data.GameData();
					ProtoReader.NoteObject(created, reader);
					data = created;
				}
				// Consumes the unrecognised field according to its wire type, so newer or foreign
				// fields do not break the read.
				reader.SkipField();
			}
		// Only reached with data still null when no field header was read at all. An empty message
		// thus produces a default GameData rather than null.
		if(((object) data)==null) {
			DriftwoodIsland.Data.GameData result = new DriftwoodIsland.Data.GameData();
			ProtoReader.NoteObject(result, reader);
			data = result;
		}
		return data;
	}
	/// <summary>
	/// Fields are written in ascending number order. The CookBook reference must not be null,
	/// because its GetType is called first.
	/// </summary>
	private static void Write(DriftwoodIsland.Data.CookBook cookBook, ProtoWriter writer) {
		// Only the exact CookBook type passes. A derived instance is rejected instead of being
		// written with missing fields.
		if(ReferenceEquals(cookBook.GetType(), typeof(DriftwoodIsland.Data.CookBook))) {
		} else {
			TypeModel.ThrowUnexpectedSubtype(typeof(DriftwoodIsland.Data.CookBook), cookBook.GetType());
		}
		{
			Dictionary<string,DriftwoodIsland.Data.Recipe> recipes = cookBook.Recipes;
			if(recipes != null)
				foreach (KeyValuePair<string,DriftwoodIsland.Data.Recipe> entry in recipes) {
					// Every entry gets its own field-1 header with StartGroup, so a dictionary of
					// three recipes produces three field-1 groups. A null dictionary writes
					// nothing.
					ProtoWriter.WriteFieldHeader(1, WireType.StartGroup, writer);
					SubItemToken token;
					// Passing null as the instance starts a group without object identity.
					// EndSubItem closes the group after the entry's Write overload has emitted its
					// key and value.
					token = ProtoWriter.StartSubItem(null, writer);
					Write(entry, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
		}
		{
			int version = cookBook.Version;
			// A zero Version is left out of the stream entirely, so any reader sees the field as
			// absent. Revision is handled the same way.
			if (version != 0) {
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteInt32(version, writer);
			} else {
			}
		}
		{
			int revision = cookBook.Revision;
			if (revision != 0) {
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
				ProtoWriter.WriteInt32(revision, writer);
			} else {
			}
		}
		{
			Dictionary<string,DriftwoodIsland.Data.Base> objects = cookBook.Objects;
			if(objects != null)
				foreach (KeyValuePair<string,DriftwoodIsland.Data.Base> entry in objects) {
					ProtoWriter.WriteFieldHeader(12, WireType.StartGroup, writer);
					SubItemToken token;
					token = ProtoWriter.StartSubItem(null, writer);
					Write(entry, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
		}
		{
			Dictionary<string,List<DriftwoodIsland.Data.Base>> groups = cookBook.Groups;
			if(groups != null)
				foreach (KeyValuePair<string,List<DriftwoodIsland.Data.Base>> entry in groups) {
					ProtoWriter.WriteFieldHeader(13, WireType.StartGroup, writer);
					SubItemToken token;
					token = ProtoWriter.StartSubItem(null, writer);
					Write(entry, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
		}
		{
			// Here the wanted items are keyed by int, while GameData field 51 keys by Want
			// objects. The two shapes are not interchangeable.
			Dictionary<int,DriftwoodIsland.Data.Want> wants = cookBook.Wants;
			if(wants != null)
				foreach (KeyValuePair<int,DriftwoodIsland.Data.Want> entry in wants) {
					ProtoWriter.WriteFieldHeader(14, WireType.StartGroup, writer);
					SubItemToken token;
					token = ProtoWriter.StartSubItem(null, writer);
					Write(entry, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
		}
		{
			// Trigger lists hold ints, and field 17 below stores the inverse mapping from int to
			// string lists. Both are written independently, so nothing here checks that they
			// agree.
			Dictionary<string,List<int>> triggers = cookBook.Triggers;
			if(triggers != null)
				foreach (KeyValuePair<string,List<int>> entry in triggers) {
					ProtoWriter.WriteFieldHeader(15, WireType.StartGroup, writer);
					SubItemToken token;
					token = ProtoWriter.StartSubItem(null, writer);
					Write(entry, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
		}
		{
			Dictionary<string,DriftwoodIsland.Data.ShopItem> shopItems = cookBook.ShopItems;
			if(shopItems != null)
				foreach (KeyValuePair<string,DriftwoodIsland.Data.ShopItem> entry in shopItems) {
					ProtoWriter.WriteFieldHeader(16, WireType.StartGroup, writer);
					SubItemToken token;
					token = ProtoWriter.StartSubItem(null, writer);
					Write(entry, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
		}
		{
			Dictionary<int,List<string>> reverseTriggers = cookBook.ReverseTriggers;
			if(reverseTriggers != null)
				foreach (KeyValuePair<int,List<string>> entry in reverseTriggers) {
					ProtoWriter.WriteFieldHeader(17, WireType.StartGroup, writer);
					SubItemToken token;
					token = ProtoWriter.StartSubItem(null, writer);
					Write(entry, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
		}
		{
			DriftwoodIsland.Data.Map map = cookBook.Map;
			if(((object) map)!=null) {
				// The String wire type makes the object length-prefixed rather than
				// group-delimited like the dictionary entries above.
				ProtoWriter.WriteFieldHeader(20, WireType.String, writer);
				// With AsReference, an object already written elsewhere in the same stream is
				// emitted as a reference instead of a second copy.
				ProtoBuf.BclHelpers.WriteNetObject(map, writer, 50, ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
			}
		}
		{
			DriftwoodIsland.Data.Camp camp = cookBook.Camp;
			// Like Map, Camp is written under 50, the Base family's key; Write(Base) nests it at
			// its own field, so it reads back as a Camp.
			if(((object) camp)!=null) {
				ProtoWriter.WriteFieldHeader(21, WireType.String, writer);
				ProtoBuf.BclHelpers.WriteNetObject(camp, writer, 50, ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
			}
		}
		{
			string init = cookBook.Init;
			// A null Init is omitted, but an empty string is still written with its header.
			if(init != null) {
				ProtoWriter.WriteFieldHeader(22, WireType.String, writer);
				ProtoWriter.WriteString(init, writer);
			}
		}
	}
}
