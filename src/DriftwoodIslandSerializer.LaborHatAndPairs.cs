public sealed partial class DriftwoodIslandSerializer : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Writes a Labor as protobuf fields 1, 2, 3, 5, 6, 7 and 8; field number 4 is never written.
	/// Each field is emitted only when it differs from its default (null, 0, 0f or false). So a
	/// Labor whose Level is 0 produces no field 2 at all, and Read then leaves Level at whatever
	/// value the receiving instance already holds.
	/// </summary>
	private static void Write(DriftwoodIsland.Data.Labor obj, ProtoBuf.ProtoWriter writer)
	{
		// Exact type comparison rather than an "is" test: an instance of any class derived from
		// Labor is rejected by ThrowUnexpectedSubtype. This method writes only Labor's own fields,
		// so a subclass's extra state would otherwise be lost without notice.
		if (obj.GetType() != typeof(DriftwoodIsland.Data.Labor))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DriftwoodIsland.Data.Labor), obj.GetType());
		}
		DriftwoodIsland.Data.ItemModifier itemModifier = obj.ItemModifier;
		if (itemModifier != null)
		{
			// ItemModifier goes out as a length-delimited field through WriteNetObject with
			// AsReference. If the same ItemModifier instance appears again in the stream,
			// protobuf-net can refer back to it instead of writing a second copy. Read passes the
			// same key 49 and the same options, and the two sides must stay in step for the data
			// to round-trip.
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.BclHelpers.WriteNetObject(itemModifier, writer, 49, ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor | ProtoBuf.BclHelpers.NetObjectOptions.AsReference);
		}
		int level = obj.Level;
		if (level != 0)
		{
			// Level is a plain varint. A negative Level still round-trips through ReadInt32 in
			// Read, but a Level of exactly 0 is never written.
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(level, writer);
		}
		int slots = obj.Slots;
		if (slots != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(slots, writer);
		}
		float baseFactor = obj.BaseFactor;
		// Because -0f == 0f is true, a negative zero is skipped like a positive one, while NaN
		// compares unequal to 0f and is written. Fixed32 takes four bytes whatever the value,
		// matching ReadSingle in Read.
		if (baseFactor != 0f)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Fixed32, writer);
			ProtoBuf.ProtoWriter.WriteSingle(baseFactor, writer);
		}
		float skillFactor = obj.SkillFactor;
		if (skillFactor != 0f)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Fixed32, writer);
			ProtoBuf.ProtoWriter.WriteSingle(skillFactor, writer);
		}
		bool unlimited = obj.Unlimited;
		// Only true is written, so a false Unlimited costs nothing on the wire and reads back as
		// the receiver's existing value.
		if (unlimited)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(unlimited, writer);
		}
		int limit = obj.Limit;
		if (limit != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(limit, writer);
		}
	}

	/// <summary>
	/// Merges the fields of one Labor message into obj, or into a new Labor when obj is null, and
	/// returns that instance. ReadFieldHeader returns 0 at the end of the message, which ends the
	/// loop. Field numbers with no case of their own, including 4, are skipped rather than
	/// rejected.
	/// </summary>
	private static DriftwoodIsland.Data.Labor Read(DriftwoodIsland.Data.Labor obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				// Every case repeats this lazy creation so the instance exists before any property
				// is set. NoteObject registers the new Labor with the reader's reference tracking
				// at once, before its nested ItemModifier is read with AsReference.
				if (obj == null)
				{
					DriftwoodIsland.Data.Labor labor = new DriftwoodIsland.Data.Labor();
					ProtoBuf.ProtoReader.NoteObject(labor, reader);
					obj = labor;
				}
				// The current ItemModifier is passed in, so ReadNetObject can fill that existing
				// instance or hand back one already seen in the stream. A null result leaves the
				// property unchanged instead of clearing it.
				DriftwoodIsland.Data.ItemModifier itemModifier = (DriftwoodIsland.Data.ItemModifier)ProtoBuf.BclHelpers.ReadNetObject(obj.ItemModifier, reader, 49, typeof(DriftwoodIsland.Data.ItemModifier), ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor | ProtoBuf.BclHelpers.NetObjectOptions.AsReference);
				if (itemModifier != null)
				{
					obj.ItemModifier = itemModifier;
				}
				break;
			}
			case 2:
			{
				if (obj == null)
				{
					DriftwoodIsland.Data.Labor labor = new DriftwoodIsland.Data.Labor();
					ProtoBuf.ProtoReader.NoteObject(labor, reader);
					obj = labor;
				}
				// If field 2 occurs more than once, each ReadInt32 overwrites the last, so the
				// final occurrence wins. The same holds for every scalar case below.
				int level = reader.ReadInt32();
				obj.Level = level;
				break;
			}
			case 3:
			{
				if (obj == null)
				{
					DriftwoodIsland.Data.Labor labor = new DriftwoodIsland.Data.Labor();
					ProtoBuf.ProtoReader.NoteObject(labor, reader);
					obj = labor;
				}
				int slots = reader.ReadInt32();
				obj.Slots = slots;
				break;
			}
			case 5:
			{
				if (obj == null)
				{
					DriftwoodIsland.Data.Labor labor = new DriftwoodIsland.Data.Labor();
					ProtoBuf.ProtoReader.NoteObject(labor, reader);
					obj = labor;
				}
				float baseFactor = reader.ReadSingle();
				obj.BaseFactor = baseFactor;
				break;
			}
			case 6:
			{
				if (obj == null)
				{
					DriftwoodIsland.Data.Labor labor = new DriftwoodIsland.Data.Labor();
					ProtoBuf.ProtoReader.NoteObject(labor, reader);
					obj = labor;
				}
				float skillFactor = reader.ReadSingle();
				obj.SkillFactor = skillFactor;
				break;
			}
			case 7:
			{
				if (obj == null)
				{
					DriftwoodIsland.Data.Labor labor = new DriftwoodIsland.Data.Labor();
					ProtoBuf.ProtoReader.NoteObject(labor, reader);
					obj = labor;
				}
				bool unlimited = reader.ReadBoolean();
				obj.Unlimited = unlimited;
				break;
			}
			case 8:
			{
				if (obj == null)
				{
					DriftwoodIsland.Data.Labor labor = new DriftwoodIsland.Data.Labor();
					ProtoBuf.ProtoReader.NoteObject(labor, reader);
					obj = labor;
				}
				int limit = reader.ReadInt32();
				obj.Limit = limit;
				break;
			}
			// Unknown fields still force the instance into existence before SkipField discards
			// their payload. A message made only of unknown fields therefore still yields a fresh
			// Labor.
			default:
				if (obj == null)
				{
					DriftwoodIsland.Data.Labor labor = new DriftwoodIsland.Data.Labor();
					ProtoBuf.ProtoReader.NoteObject(labor, reader);
					obj = labor;
				}
				reader.SkipField();
				break;
			}
		}
		// Reached with obj still null only when the message had no fields at all, as in an empty
		// Labor written by Write. The result is a default-constructed Labor, so Read never returns
		// null. A non-null obj passed in comes back as the same instance.
		if (obj == null)
		{
			DriftwoodIsland.Data.Labor labor = new DriftwoodIsland.Data.Labor();
			ProtoBuf.ProtoReader.NoteObject(labor, reader);
			obj = labor;
		}
		return obj;
	}

	/// <summary>
	/// Part has no serialized members here. Write only enforces the exact-type rule and emits
	/// nothing, so every Part becomes an empty message.
	/// </summary>
	private static void Write(DriftwoodIsland.Data.Part obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(DriftwoodIsland.Data.Part))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DriftwoodIsland.Data.Part), obj.GetType());
		}
	}

	/// <summary>
	/// Every field found is skipped. The first header creates the Part, and an empty message
	/// creates it after the loop, so the method never returns null.
	/// </summary>
	private static DriftwoodIsland.Data.Part Read(DriftwoodIsland.Data.Part obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				DriftwoodIsland.Data.Part part = new DriftwoodIsland.Data.Part();
				ProtoBuf.ProtoReader.NoteObject(part, reader);
				obj = part;
			}
			reader.SkipField();
		}
		if (obj == null)
		{
			DriftwoodIsland.Data.Part part = new DriftwoodIsland.Data.Part();
			ProtoBuf.ProtoReader.NoteObject(part, reader);
			obj = part;
		}
		return obj;
	}

	/// <summary>
	/// Each SkillModifier is written as its own field 1 with the StartGroup wire type, a group
	/// rather than a length-prefixed block. A null list returns early and an empty list writes
	/// nothing, so on reading the two cannot be told apart.
	/// </summary>
	private static void Write(DriftwoodIsland.Data.Hat obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(DriftwoodIsland.Data.Hat))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DriftwoodIsland.Data.Hat), obj.GetType());
		}
		System.Collections.Generic.List<DriftwoodIsland.Data.SkillModifier> skillModifiers = obj.SkillModifiers;
		// The early return is only harmless because SkillModifiers is the sole field. A field
		// added after it would also be skipped for a null list.
		if (skillModifiers == null)
		{
			return;
		}
		System.Collections.Generic.List<DriftwoodIsland.Data.SkillModifier> list = skillModifiers;
		foreach (DriftwoodIsland.Data.SkillModifier item in list)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.StartGroup, writer);
			ProtoBuf.BclHelpers.WriteNetObject(item, writer, 49, ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor | ProtoBuf.BclHelpers.NetObjectOptions.AsReference);
		}
	}

	/// <summary>
	/// Reads a Hat message, appending SkillModifier entries from field 1 and skipping every other
	/// field. As with Labor, the Hat is created on the first header or after the loop, so the
	/// result is never null.
	/// </summary>
	private static DriftwoodIsland.Data.Hat Read(DriftwoodIsland.Data.Hat obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (obj == null)
				{
					DriftwoodIsland.Data.Hat hat = new DriftwoodIsland.Data.Hat();
					ProtoBuf.ProtoReader.NoteObject(hat, reader);
					obj = hat;
				}
				// list is the working collection, while list2 keeps the reference the Hat held on
				// entry. Comparing the two afterwards shows whether a new list was created and
				// must be assigned back.
				System.Collections.Generic.List<DriftwoodIsland.Data.SkillModifier> list = obj.SkillModifiers;
				System.Collections.Generic.List<DriftwoodIsland.Data.SkillModifier> list2 = list;
				if (list == null)
				{
					list = new System.Collections.Generic.List<DriftwoodIsland.Data.SkillModifier>();
				}
				// The field number is kept so that TryReadFieldHeader consumes the next header
				// only while it is also field 1. A consecutive run of items is therefore read in
				// one pass. A later, separate run re-enters this case and appends to the list
				// already stored on the Hat.
				int fieldNumber = reader.FieldNumber;
				do
				{
					// Null is passed as the existing value, so each entry yields its own new or
					// reference-resolved SkillModifier instead of being merged into the previous
					// item.
					list.Add((DriftwoodIsland.Data.SkillModifier)ProtoBuf.BclHelpers.ReadNetObject(null, reader, 49, typeof(DriftwoodIsland.Data.SkillModifier), ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor | ProtoBuf.BclHelpers.NetObjectOptions.AsReference));
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				// Example: SkillModifiers is null and three field-1 entries follow. A new list
				// gets 3 items, differs from the stored null, and is assigned. If the Hat already
				// held a list of 2, the 3 items are appended in place to make 5, list2 becomes
				// null and no assignment happens.
				list2 = ((list2 == list) ? null : list);
				if (list2 != null)
				{
					obj.SkillModifiers = list2;
				}
				break;
			}
			default:
				if (obj == null)
				{
					DriftwoodIsland.Data.Hat hat = new DriftwoodIsland.Data.Hat();
					ProtoBuf.ProtoReader.NoteObject(hat, reader);
					obj = hat;
				}
				reader.SkipField();
				break;
			}
		}
		if (obj == null)
		{
			DriftwoodIsland.Data.Hat hat = new DriftwoodIsland.Data.Hat();
			ProtoBuf.ProtoReader.NoteObject(hat, reader);
			obj = hat;
		}
		return obj;
	}

	/// <summary>
	/// DurationModifier, like Part, has no serialized members, so only the exact-type check runs
	/// and nothing is written.
	/// </summary>
	private static void Write(DriftwoodIsland.Data.DurationModifier obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(DriftwoodIsland.Data.DurationModifier))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DriftwoodIsland.Data.DurationModifier), obj.GetType());
		}
	}

	/// <summary>
	/// Skips every field and returns the given instance, or a new DurationModifier when none was
	/// given. The result is never null.
	/// </summary>
	private static DriftwoodIsland.Data.DurationModifier Read(DriftwoodIsland.Data.DurationModifier obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				DriftwoodIsland.Data.DurationModifier durationModifier = new DriftwoodIsland.Data.DurationModifier();
				ProtoBuf.ProtoReader.NoteObject(durationModifier, reader);
				obj = durationModifier;
			}
			reader.SkipField();
		}
		if (obj == null)
		{
			DriftwoodIsland.Data.DurationModifier durationModifier = new DriftwoodIsland.Data.DurationModifier();
			ProtoBuf.ProtoReader.NoteObject(durationModifier, reader);
			obj = durationModifier;
		}
		return obj;
	}

	/// <summary>
	/// Writes one dictionary entry with the key as field 1 and the value as field 2, the layout
	/// protobuf uses for map entries. A null key or a null Recipe is simply omitted, and Read then
	/// keeps whatever the incoming pair held for that part.
	/// </summary>
	private static void Write(System.Collections.Generic.KeyValuePair<string, DriftwoodIsland.Data.Recipe> pair, ProtoBuf.ProtoWriter writer)
	{
		string key = pair.Key;
		if (key != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(key, writer);
		}
		DriftwoodIsland.Data.Recipe value = pair.Value;
		if (value != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.BclHelpers.WriteNetObject(value, writer, 50, ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor | ProtoBuf.BclHelpers.NetObjectOptions.AsReference);
		}
	}

	/// <summary>
	/// Starts from the incoming pair's key and value, so a part absent from the stream keeps its
	/// old content. KeyValuePair cannot be changed in place, so the result is a new pair built
	/// after the loop.
	/// </summary>
	private static System.Collections.Generic.KeyValuePair<string, DriftwoodIsland.Data.Recipe> Read(System.Collections.Generic.KeyValuePair<string, DriftwoodIsland.Data.Recipe> pair, ProtoBuf.ProtoReader reader)
	{
		string key = pair.Key;
		DriftwoodIsland.Data.Recipe value = pair.Value;
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				string text = reader.ReadString();
				// A null string from ReadString does not replace the key. Only a value that was
				// actually read overwrites it.
				if (text != null)
				{
					key = text;
				}
				break;
			}
			case 2:
			{
				// The current value is offered to ReadNetObject as an existing instance to fill. A
				// non-null result replaces it, while a null one keeps the previous Recipe.
				DriftwoodIsland.Data.Recipe recipe = (DriftwoodIsland.Data.Recipe)ProtoBuf.BclHelpers.ReadNetObject(value, reader, 50, typeof(DriftwoodIsland.Data.Recipe), ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor | ProtoBuf.BclHelpers.NetObjectOptions.AsReference);
				if (recipe != null)
				{
					value = recipe;
				}
				break;
			}
			default:
				reader.SkipField();
				break;
			}
		}
		pair = new System.Collections.Generic.KeyValuePair<string, DriftwoodIsland.Data.Recipe>(key, value);
		return pair;
	}

	/// <summary>
	/// Same entry layout as the Recipe pair: the string key as field 1 and a reference-tracked Base
	/// as field 2, each written only when non-null.
	/// </summary>
	private static void Write(System.Collections.Generic.KeyValuePair<string, DriftwoodIsland.Data.Base> pair, ProtoBuf.ProtoWriter writer)
	{
		string key = pair.Key;
		if (key != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(key, writer);
		}
		DriftwoodIsland.Data.Base value = pair.Value;
		if (value != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.BclHelpers.WriteNetObject(value, writer, 50, ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor | ProtoBuf.BclHelpers.NetObjectOptions.AsReference);
		}
	}

	/// <summary>
	/// Mirrors the Recipe pair reader. The last non-null key and value found win, and the pair is
	/// rebuilt at the end.
	/// </summary>
	private static System.Collections.Generic.KeyValuePair<string, DriftwoodIsland.Data.Base> Read(System.Collections.Generic.KeyValuePair<string, DriftwoodIsland.Data.Base> pair, ProtoBuf.ProtoReader reader)
	{
		string key = pair.Key;
		DriftwoodIsland.Data.Base value = pair.Value;
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				string text = reader.ReadString();
				if (text != null)
				{
					key = text;
				}
				break;
			}
			case 2:
			{
				DriftwoodIsland.Data.Base @base = (DriftwoodIsland.Data.Base)ProtoBuf.BclHelpers.ReadNetObject(value, reader, 50, typeof(DriftwoodIsland.Data.Base), ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor | ProtoBuf.BclHelpers.NetObjectOptions.AsReference);
				if (@base != null)
				{
					value = @base;
				}
				break;
			}
			default:
				reader.SkipField();
				break;
			}
		}
		pair = new System.Collections.Generic.KeyValuePair<string, DriftwoodIsland.Data.Base>(key, value);
		return pair;
	}

	/// <summary>
	/// The Base list is written unpacked: each element gets its own field-2 header after the key. A
	/// null list ends the entry after the key, and an empty list writes the same bytes, so both
	/// read back as the incoming pair's list.
	/// </summary>
	private static void Write(System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.List<DriftwoodIsland.Data.Base>> pair, ProtoBuf.ProtoWriter writer)
	{
		string key = pair.Key;
		if (key != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(key, writer);
		}
		System.Collections.Generic.List<DriftwoodIsland.Data.Base> value = pair.Value;
		if (value == null)
		{
			return;
		}
		System.Collections.Generic.List<DriftwoodIsland.Data.Base> list = value;
		foreach (DriftwoodIsland.Data.Base item in list)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.BclHelpers.WriteNetObject(item, writer, 50, ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor | ProtoBuf.BclHelpers.NetObjectOptions.AsReference);
		}
	}

	/// <summary>
	/// Field 2 may occur many times in one entry, and each occurrence adds one reference-tracked
	/// Base to the list held in value.
	/// </summary>
	private static System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.List<DriftwoodIsland.Data.Base>> Read(System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.List<DriftwoodIsland.Data.Base>> pair, ProtoBuf.ProtoReader reader)
	{
		string key = pair.Key;
		System.Collections.Generic.List<DriftwoodIsland.Data.Base> value = pair.Value;
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				string text = reader.ReadString();
				if (text != null)
				{
					key = text;
				}
				break;
			}
			case 2:
			{
				// list keeps the entry's original list. When there was none, a new list is
				// created, so items from the stream are appended either to the existing list or to
				// a new one.
				System.Collections.Generic.List<DriftwoodIsland.Data.Base> list = value;
				if (value == null)
				{
					value = new System.Collections.Generic.List<DriftwoodIsland.Data.Base>();
				}
				int fieldNumber = reader.FieldNumber;
				do
				{
					// Each element is read with null as the existing value, so elements are never
					// merged into one another.
					value.Add((DriftwoodIsland.Data.Base)ProtoBuf.BclHelpers.ReadNetObject(null, reader, 50, typeof(DriftwoodIsland.Data.Base), ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor | ProtoBuf.BclHelpers.NetObjectOptions.AsReference));
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				System.Collections.Generic.List<DriftwoodIsland.Data.Base> list2 = ((list == value) ? null : value);
				if (list2 != null)
				{
					value = list2;
				}
				break;
			}
			default:
				reader.SkipField();
				break;
			}
		}
		pair = new System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.List<DriftwoodIsland.Data.Base>>(key, value);
		return pair;
	}

	/// <summary>
	/// Same shape as the Base list entry, with Want elements: the key as field 1, then one field-2
	/// header per element.
	/// </summary>
	private static void Write(System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.List<DriftwoodIsland.Data.Want>> pair, ProtoBuf.ProtoWriter writer)
	{
		string key = pair.Key;
		if (key != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(key, writer);
		}
		System.Collections.Generic.List<DriftwoodIsland.Data.Want> value = pair.Value;
		if (value == null)
		{
			return;
		}
		System.Collections.Generic.List<DriftwoodIsland.Data.Want> list = value;
		foreach (DriftwoodIsland.Data.Want item in list)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.BclHelpers.WriteNetObject(item, writer, 50, ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor | ProtoBuf.BclHelpers.NetObjectOptions.AsReference);
		}
	}

	/// <summary>
	/// Reads the Want list entry the same way as the Base list entry. Repeated field-2 runs keep
	/// appending to one list, which is stored in the rebuilt pair.
	/// </summary>
	private static System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.List<DriftwoodIsland.Data.Want>> Read(System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.List<DriftwoodIsland.Data.Want>> pair, ProtoBuf.ProtoReader reader)
	{
		string key = pair.Key;
		System.Collections.Generic.List<DriftwoodIsland.Data.Want> value = pair.Value;
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				string text = reader.ReadString();
				if (text != null)
				{
					key = text;
				}
				break;
			}
			case 2:
			{
				System.Collections.Generic.List<DriftwoodIsland.Data.Want> list = value;
				if (value == null)
				{
					value = new System.Collections.Generic.List<DriftwoodIsland.Data.Want>();
				}
				int fieldNumber = reader.FieldNumber;
				do
				{
					value.Add((DriftwoodIsland.Data.Want)ProtoBuf.BclHelpers.ReadNetObject(null, reader, 50, typeof(DriftwoodIsland.Data.Want), ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor | ProtoBuf.BclHelpers.NetObjectOptions.AsReference));
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				System.Collections.Generic.List<DriftwoodIsland.Data.Want> list2 = ((list == value) ? null : value);
				if (list2 != null)
				{
					value = list2;
				}
				break;
			}
			default:
				reader.SkipField();
				break;
			}
		}
		pair = new System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.List<DriftwoodIsland.Data.Want>>(key, value);
		return pair;
	}

	/// <summary>
	/// Story entry: string key as field 1 and Story as field 2, each omitted when null.
	/// </summary>
	private static void Write(System.Collections.Generic.KeyValuePair<string, DriftwoodIsland.Data.Story> pair, ProtoBuf.ProtoWriter writer)
	{
		string key = pair.Key;
		if (key != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(key, writer);
		}
		DriftwoodIsland.Data.Story value = pair.Value;
		if (value != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.BclHelpers.WriteNetObject(value, writer, 50, ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor | ProtoBuf.BclHelpers.NetObjectOptions.AsReference);
		}
	}

	/// <summary>
	/// A missing key or value keeps the incoming pair's part. A null read result never clears it.
	/// </summary>
	private static System.Collections.Generic.KeyValuePair<string, DriftwoodIsland.Data.Story> Read(System.Collections.Generic.KeyValuePair<string, DriftwoodIsland.Data.Story> pair, ProtoBuf.ProtoReader reader)
	{
		string key = pair.Key;
		DriftwoodIsland.Data.Story value = pair.Value;
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				string text = reader.ReadString();
				if (text != null)
				{
					key = text;
				}
				break;
			}
			case 2:
			{
				DriftwoodIsland.Data.Story story = (DriftwoodIsland.Data.Story)ProtoBuf.BclHelpers.ReadNetObject(value, reader, 50, typeof(DriftwoodIsland.Data.Story), ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor | ProtoBuf.BclHelpers.NetObjectOptions.AsReference);
				if (story != null)
				{
					value = story;
				}
				break;
			}
			default:
				reader.SkipField();
				break;
			}
		}
		pair = new System.Collections.Generic.KeyValuePair<string, DriftwoodIsland.Data.Story>(key, value);
		return pair;
	}

	/// <summary>
	/// Here the key is itself a reference-tracked Want written as field 1, and the value is a list
	/// of strings, each with its own field-2 header.
	/// </summary>
	private static void Write(System.Collections.Generic.KeyValuePair<DriftwoodIsland.Data.Want, System.Collections.Generic.List<string>> pair, ProtoBuf.ProtoWriter writer)
	{
		DriftwoodIsland.Data.Want key = pair.Key;
		if (key != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.BclHelpers.WriteNetObject(key, writer, 50, ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor | ProtoBuf.BclHelpers.NetObjectOptions.AsReference);
		}
		System.Collections.Generic.List<string> value = pair.Value;
		if (value == null)
		{
			return;
		}
		System.Collections.Generic.List<string> list = value;
		foreach (string item in list)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(item, writer);
		}
	}

	private static System.Collections.Generic.KeyValuePair<DriftwoodIsland.Data.Want, System.Collections.Generic.List<string>> Read(System.Collections.Generic.KeyValuePair<DriftwoodIsland.Data.Want, System.Collections.Generic.List<string>> pair, ProtoBuf.ProtoReader reader)
	{
		DriftwoodIsland.Data.Want key = pair.Key;
		System.Collections.Generic.List<string> value = pair.Value;
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				// The existing key object is passed to ReadNetObject, so it can be filled in place
				// or replaced by a Want already seen in the stream. A null result keeps the old
				// key.
				DriftwoodIsland.Data.Want want = (DriftwoodIsland.Data.Want)ProtoBuf.BclHelpers.ReadNetObject(key, reader, 50, typeof(DriftwoodIsland.Data.Want), ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor | ProtoBuf.BclHelpers.NetObjectOptions.AsReference);
				if (want != null)
				{
					key = want;
				}
				break;
			}
			case 2:
			{
				System.Collections.Generic.List<string> list = value;
				if (value == null)
				{
					value = new System.Collections.Generic.List<string>();
				}
				// Consecutive field-2 strings are read in one do-while pass. A separate later run
				// re-enters the case and appends to the same value list.
				int fieldNumber = reader.FieldNumber;
				do
				{
					value.Add(reader.ReadString());
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				System.Collections.Generic.List<string> list2 = ((list == value) ? null : value);
				if (list2 != null)
				{
					value = list2;
				}
				break;
			}
			default:
				reader.SkipField();
				break;
			}
		}
		pair = new System.Collections.Generic.KeyValuePair<DriftwoodIsland.Data.Want, System.Collections.Generic.List<string>>(key, value);
		return pair;
	}

	/// <summary>
	/// Amount entry with the same key/value layout, except that Amount is written with key 46,
	/// which Read repeats.
	/// </summary>
	private static void Write(System.Collections.Generic.KeyValuePair<string, DriftwoodIsland.Data.Amount> pair, ProtoBuf.ProtoWriter writer)
	{
		string key = pair.Key;
		if (key != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(key, writer);
		}
		DriftwoodIsland.Data.Amount value = pair.Value;
		if (value != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.BclHelpers.WriteNetObject(value, writer, 46, ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor | ProtoBuf.BclHelpers.NetObjectOptions.AsReference);
		}
	}

	/// <summary>
	/// Keeps the incoming key and Amount unless the stream supplies non-null replacements.
	/// </summary>
	private static System.Collections.Generic.KeyValuePair<string, DriftwoodIsland.Data.Amount> Read(System.Collections.Generic.KeyValuePair<string, DriftwoodIsland.Data.Amount> pair, ProtoBuf.ProtoReader reader)
	{
		string key = pair.Key;
		DriftwoodIsland.Data.Amount value = pair.Value;
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				string text = reader.ReadString();
				if (text != null)
				{
					key = text;
				}
				break;
			}
			case 2:
			{
				DriftwoodIsland.Data.Amount amount = (DriftwoodIsland.Data.Amount)ProtoBuf.BclHelpers.ReadNetObject(value, reader, 46, typeof(DriftwoodIsland.Data.Amount), ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor | ProtoBuf.BclHelpers.NetObjectOptions.AsReference);
				if (amount != null)
				{
					value = amount;
				}
				break;
			}
			default:
				reader.SkipField();
				break;
			}
		}
		pair = new System.Collections.Generic.KeyValuePair<string, DriftwoodIsland.Data.Amount>(key, value);
		return pair;
	}

	/// <summary>
	/// LiveEvent entry: key 70 is used for the value here and again in Read.
	/// </summary>
	private static void Write(System.Collections.Generic.KeyValuePair<string, DriftwoodIsland.Data.LiveEvent> pair, ProtoBuf.ProtoWriter writer)
	{
		string key = pair.Key;
		if (key != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(key, writer);
		}
		DriftwoodIsland.Data.LiveEvent value = pair.Value;
		if (value != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.BclHelpers.WriteNetObject(value, writer, 70, ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor | ProtoBuf.BclHelpers.NetObjectOptions.AsReference);
		}
	}

	/// <summary>
	/// Mirrors the other string-keyed readers, rebuilding the pair from the last non-null key and
	/// value read.
	/// </summary>
	private static System.Collections.Generic.KeyValuePair<string, DriftwoodIsland.Data.LiveEvent> Read(System.Collections.Generic.KeyValuePair<string, DriftwoodIsland.Data.LiveEvent> pair, ProtoBuf.ProtoReader reader)
	{
		string key = pair.Key;
		DriftwoodIsland.Data.LiveEvent value = pair.Value;
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				string text = reader.ReadString();
				if (text != null)
				{
					key = text;
				}
				break;
			}
			case 2:
			{
				DriftwoodIsland.Data.LiveEvent liveEvent = (DriftwoodIsland.Data.LiveEvent)ProtoBuf.BclHelpers.ReadNetObject(value, reader, 70, typeof(DriftwoodIsland.Data.LiveEvent), ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor | ProtoBuf.BclHelpers.NetObjectOptions.AsReference);
				if (liveEvent != null)
				{
					value = liveEvent;
				}
				break;
			}
			default:
				reader.SkipField();
				break;
			}
		}
		pair = new System.Collections.Generic.KeyValuePair<string, DriftwoodIsland.Data.LiveEvent>(key, value);
		return pair;
	}

	/// <summary>
	/// An int key has no null to test, so field 1 is written for every entry, 0 included. Every
	/// entry written here therefore carries its key.
	/// </summary>
	private static void Write(System.Collections.Generic.KeyValuePair<int, DriftwoodIsland.Data.Want> pair, ProtoBuf.ProtoWriter writer)
	{
		int key = pair.Key;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(key, writer);
		DriftwoodIsland.Data.Want value = pair.Value;
		if (value != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.BclHelpers.WriteNetObject(value, writer, 50, ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor | ProtoBuf.BclHelpers.NetObjectOptions.AsReference);
		}
	}

	/// <summary>
	/// If a stream entry lacks field 1, the key stays at pair.Key. The Want value follows the same
	/// keep-unless-read rule as the other entries.
	/// </summary>
	private static System.Collections.Generic.KeyValuePair<int, DriftwoodIsland.Data.Want> Read(System.Collections.Generic.KeyValuePair<int, DriftwoodIsland.Data.Want> pair, ProtoBuf.ProtoReader reader)
	{
		int key = pair.Key;
		DriftwoodIsland.Data.Want value = pair.Value;
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				// Each field-1 occurrence overwrites the key, so the last one read wins.
				key = reader.ReadInt32();
				break;
			case 2:
			{
				DriftwoodIsland.Data.Want want = (DriftwoodIsland.Data.Want)ProtoBuf.BclHelpers.ReadNetObject(value, reader, 50, typeof(DriftwoodIsland.Data.Want), ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor | ProtoBuf.BclHelpers.NetObjectOptions.AsReference);
				if (want != null)
				{
					value = want;
				}
				break;
			}
			default:
				reader.SkipField();
				break;
			}
		}
		pair = new System.Collections.Generic.KeyValuePair<int, DriftwoodIsland.Data.Want>(key, value);
		return pair;
	}

	/// <summary>
	/// The int list is written unpacked: [5, 7] becomes two field-2 varint entries after the key. A
	/// null or empty list writes only the key.
	/// </summary>
	private static void Write(System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.List<int>> pair, ProtoBuf.ProtoWriter writer)
	{
		string key = pair.Key;
		if (key != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(key, writer);
		}
		System.Collections.Generic.List<int> value = pair.Value;
		if (value == null)
		{
			return;
		}
		System.Collections.Generic.List<int> list = value;
		foreach (int item in list)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(item, writer);
		}
	}

	private static System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.List<int>> Read(System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.List<int>> pair, ProtoBuf.ProtoReader reader)
	{
		string key = pair.Key;
		System.Collections.Generic.List<int> value = pair.Value;
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				string text = reader.ReadString();
				if (text != null)
				{
					key = text;
				}
				break;
			}
			case 2:
			{
				System.Collections.Generic.List<int> list = value;
				if (value == null)
				{
					value = new System.Collections.Generic.List<int>();
				}
				// Both encodings are accepted. With WireType.String the ints arrive packed in one
				// length-prefixed block. Any other wire type means the repeated form that Write
				// produces, with one header per int.
				if (reader.WireType != ProtoBuf.WireType.String)
				{
					int fieldNumber = reader.FieldNumber;
					do
					{
						value.Add(reader.ReadInt32());
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					// Packed path: StartSubItem opens the block, and HasSubValue reports true
					// while varints remain in it. A block holding 1, 2 and 3 adds three ints, and
					// EndSubItem then returns the reader to the enclosing entry.
					ProtoBuf.SubItemToken item = ProtoBuf.ProtoReader.StartSubItem(reader);
					while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
					{
						value.Add(reader.ReadInt32());
					}
					ProtoBuf.ProtoReader.EndSubItem(item, reader);
				}
				// When the entry had no list on arrival, value now holds the new list that goes
				// into the rebuilt pair. Otherwise the ints were appended to the incoming list
				// itself.
				System.Collections.Generic.List<int> list2 = ((list == value) ? null : value);
				if (list2 != null)
				{
					value = list2;
				}
				break;
			}
			default:
				reader.SkipField();
				break;
			}
		}
		pair = new System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.List<int>>(key, value);
		return pair;
	}
}
