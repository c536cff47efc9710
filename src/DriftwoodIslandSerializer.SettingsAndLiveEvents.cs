/*
 * Converts island game data to and from the protobuf wire format through protobuf-net's
 * ProtoWriter and ProtoReader. The data covers two enums, a settings pair of dictionaries,
 * achievements, cookbook versions, garden boards and live events. Each Write emits non-default
 * members under fixed field numbers. The matching Read loops over field headers, dispatches on the
 * field number and skips unknown fields. Most Reads create their target lazily and register it
 * with NoteObject, so the result is non-null. Fields absent from the stream leave the target's
 * current values in place, so reading merges into an existing object rather than resetting it.
 */
using System;
using System.Collections.Generic;
using DriftwoodIsland.Data;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class DriftwoodIslandSerializer : TypeModel {
    /// <summary>
    /// Writes the enum as field 1 of its own wrapper, as a varint of its underlying Int32. Any
    /// value outside the eleven named members, such as (BuildCategory)42, reaches the default
    /// branch and raises protobuf-net's enum exception instead of being written.
    /// </summary>
    private static void Write(BuildCategory value, ProtoWriter dest) {
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		switch(value) {
		case BuildCategory.Ground: 
			ProtoWriter.WriteInt32((Int32)BuildCategory.Ground, dest);
			break;
		case BuildCategory.Plant1: 
			ProtoWriter.WriteInt32((Int32)BuildCategory.Plant1, dest);
			break;
		case BuildCategory.Plant2: 
			ProtoWriter.WriteInt32((Int32)BuildCategory.Plant2, dest);
			break;
		case BuildCategory.Plant3: 
			ProtoWriter.WriteInt32((Int32)BuildCategory.Plant3, dest);
			break;
		case BuildCategory.Build1: 
			ProtoWriter.WriteInt32((Int32)BuildCategory.Build1, dest);
			break;
		case BuildCategory.Build2: 
			ProtoWriter.WriteInt32((Int32)BuildCategory.Build2, dest);
			break;
		case BuildCategory.Build3: 
			ProtoWriter.WriteInt32((Int32)BuildCategory.Build3, dest);
			break;
		case BuildCategory.Wood: 
			ProtoWriter.WriteInt32((Int32)BuildCategory.Wood, dest);
			break;
		case BuildCategory.Rock: 
			ProtoWriter.WriteInt32((Int32)BuildCategory.Rock, dest);
			break;
		case BuildCategory.Green: 
			ProtoWriter.WriteInt32((Int32)BuildCategory.Green, dest);
			break;
		case BuildCategory.Water: 
			ProtoWriter.WriteInt32((Int32)BuildCategory.Water, dest);
			break;
		default:
			ProtoWriter.ThrowEnumException(dest, value);
			break;
		}
	}
    /// <summary>
    /// The Int32 is mapped back by literal, while Write emits the enum's own underlying value. A
    /// round trip therefore holds only while Ground..Water keep the values 0..10 in this order.
    /// For example, if Plant2 were renumbered to 20, Write would emit 20 and this method would reject
    /// it.
    /// </summary>
    private static BuildCategory Read(BuildCategory value, ProtoReader source) {
		Int32 num = source.ReadInt32();
		switch(num) {
		case 0 :
			return BuildCategory.Ground;
		case 1 :
			return BuildCategory.Plant1;
		case 2 :
			return BuildCategory.Plant2;
		case 3 :
			return BuildCategory.Plant3;
		case 4 :
			return BuildCategory.Build1;
		case 5 :
			return BuildCategory.Build2;
		case 6 :
			return BuildCategory.Build3;
		case 7 :
			return BuildCategory.Wood;
		case 8 :
			return BuildCategory.Rock;
		case 9 :
			return BuildCategory.Green;
		case 10 :
			return BuildCategory.Water;
		default:
			// ThrowEnumException throws, so the return below only satisfies the compiler's rule
			// that every path returns a value.
			source.ThrowEnumException(typeof(BuildCategory), num);
			return default(BuildCategory);
		}
	}
    /// <summary>
    /// EnergyModifier has no serialized members: after the exact-type check rejects subclasses,
    /// nothing is written, so it goes out as an empty message.
    /// </summary>
    private static void Write(EnergyModifier value, ProtoWriter dest) {
		if (value.GetType() != typeof(EnergyModifier)) ThrowUnexpectedSubtype(typeof(EnergyModifier), value.GetType());
	}
    /// <summary>
    /// Every field found is skipped, so any content in the stream is discarded. The instance is
    /// created on the first header, or after the loop if there was none, and is registered with
    /// NoteObject before being returned.
    /// </summary>
    private static EnergyModifier Read(EnergyModifier value, ProtoReader source) {
		while(source.ReadFieldHeader() > 0) {
			if(value == null) {
				EnergyModifier newItem = new EnergyModifier();
				ProtoReader.NoteObject(newItem, source);
				value = newItem;
			}
			source.SkipField();
		}
		if(value == null) {
			EnergyModifier newItem = new EnergyModifier();
			ProtoReader.NoteObject(newItem, source);
			value = newItem;
		}
		return value;
	}
    /// <summary>
    /// Each dictionary entry becomes its own group, Strings entries under field 1 and Ints entries
    /// under field 2. The pair's contents are written by the KeyValuePair overload between
    /// StartSubItem and EndSubItem. A null dictionary writes nothing, just as an empty one does, so
    /// the two cannot be told apart when read back.
    /// </summary>
    private static void Write(Settings value, ProtoWriter dest) {
		if (value.GetType() != typeof(Settings)) ThrowUnexpectedSubtype(typeof(Settings), value.GetType());
		if(value.Strings != null)
			foreach(KeyValuePair<String, String> item in value.Strings) {
				ProtoWriter.WriteFieldHeader(1, WireType.StartGroup, dest);
				SubItemToken token = ProtoWriter.StartSubItem(null, dest);
				Write(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		if(value.Ints != null)
			foreach(KeyValuePair<String, Int32> item in value.Ints) {
				ProtoWriter.WriteFieldHeader(2, WireType.StartGroup, dest);
				SubItemToken token = ProtoWriter.StartSubItem(null, dest);
				Write(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
	}
    /// <summary>
    /// Reads into the given Settings, or into a new one created when the first field arrives,
    /// merging decoded entries into whatever dictionaries it already holds.
    /// </summary>
    private static Settings Read(Settings value, ProtoReader source) {
		while(source.ReadFieldHeader() > 0)
			switch(source.FieldNumber) {
			case 1:
			if(value == null) {
				value = new Settings();
				ProtoReader.NoteObject(value, source);
			}
			// The existing dictionary is reused when present, so entries accumulate across reads.
			// Add through ICollection throws on a key already present, for example reading
			// "volume" into a Strings that already has "volume".
			Dictionary<String, String> strings = value.Strings;
			Dictionary<String, String> oldStrings = strings;
			if(strings == null)
				strings = new Dictionary<String, String>();
			// Consecutive entries for the same field are consumed in this do-while.
			// TryReadFieldHeader only advances when the next header carries the same number;
			// otherwise the outer loop handles that header.
			Int32 stringsfieldNumber = source.FieldNumber;
			do {
				KeyValuePair<String, String> item = new KeyValuePair<String, String>();
				SubItemToken token = ProtoReader.StartSubItem(source);
				KeyValuePair<String, String> entry = Read(item, source);
				ProtoReader.EndSubItem(token, source);
				((ICollection<KeyValuePair<String, String>>)strings).Add(entry);
			} while (source.TryReadFieldHeader(stringsfieldNumber));
			// Only a dictionary created here needs assigning back. When the existing one was
			// filled in place, the comparison yields null and the property setter is skipped.
			oldStrings = oldStrings == strings ? null : strings;
			if(oldStrings != null)
				value.Strings = oldStrings;
			break;
			// Mirrors case 1 for the Int32-valued dictionary, with the same merge and
			// duplicate-key behavior.
			case 2:
			if(value == null) {
				value = new Settings();
				ProtoReader.NoteObject(value, source);
			}
			Dictionary<String, Int32> ints = value.Ints;
			Dictionary<String, Int32> oldInts = ints;
			if(ints == null)
				ints = new Dictionary<String, Int32>();
			Int32 intsfieldNumber = source.FieldNumber;
			do {
				KeyValuePair<String, Int32> item = new KeyValuePair<String, Int32>();
				SubItemToken token = ProtoReader.StartSubItem(source);
				KeyValuePair<String, Int32> entry = Read(item, source);
				ProtoReader.EndSubItem(token, source);
				((ICollection<KeyValuePair<String, Int32>>)ints).Add(entry);
			} while (source.TryReadFieldHeader(intsfieldNumber));
			oldInts = oldInts == ints ? null : ints;
			if(oldInts != null)
				value.Ints = oldInts;
			break;
			default:
			if(value == null) {
				value = new Settings();
				ProtoReader.NoteObject(value, source);
			}
			source.SkipField();
			break;
			}
		// An empty Settings message still yields a registered instance rather than null.
		if(value == null) {
			value = new Settings();
			ProtoReader.NoteObject(value, source);
		}
		return value;
	}
    /// <summary>
    /// A null Id, a zero Counter and a false RewardClaimed are omitted. Counter goes out as a
    /// 32-bit float under a Fixed32 header. There is no exact-type check here, unlike the other
    /// message writers.
    /// </summary>
    private static void Write(AchievementInfo value, ProtoWriter dest) {
		if(value.Id != null) {
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			ProtoWriter.WriteString(value.Id, dest);
		}
		if(value.Counter != 0) {
			ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(value.Counter, dest);
		}
		if(value.RewardClaimed) {
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(value.RewardClaimed, dest);
		}
	}
    /// <summary>
    /// No instance is created here: every field is assigned straight onto the supplied value, and
    /// that same value is returned. Fields missing from the stream keep their prior contents, so an
    /// omitted zero Counter does not reset a nonzero one already held.
    /// </summary>
    private static AchievementInfo Read(AchievementInfo value, ProtoReader source) {
		while(source.ReadFieldHeader() > 0)
			switch(source.FieldNumber) {
			case 1:
			String newId = source.ReadString();
			if(newId != null)
				value.Id = newId;
			break;
			case 2:
			Single newCounter = source.ReadSingle();
			value.Counter = newCounter;
			break;
			case 3:
			Boolean newRewardClaimed = source.ReadBoolean();
			value.RewardClaimed = newRewardClaimed;
			break;
			default:
			source.SkipField();
			break;
			}
		return value;
	}
    /// <summary>
    /// Version and Revision go under fields 1 and 2 as varints and are omitted when zero. A reader
    /// then keeps whatever its target already held for that member.
    /// </summary>
    private static void Write(CookBookVersion value, ProtoWriter dest) {
		if (value.GetType() != typeof(CookBookVersion)) ThrowUnexpectedSubtype(typeof(CookBookVersion), value.GetType());
		Int32 num = value.Version;
		if(num != 0) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num, dest);
		}
		Int32 num2 = value.Revision;
		if(num2 != 0) {
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num2, dest);
		}
	}
    private static CookBookVersion Read(CookBookVersion value, ProtoReader source) {
		while(source.ReadFieldHeader() > 0)
			switch(source.FieldNumber) {
			case 1:
			if(value == null) {
				value = new CookBookVersion();
				ProtoReader.NoteObject(value, source);
			}
			Int32 num = source.ReadInt32();
			value.Version = num;
			break;
			case 2:
			if(value == null) {
				value = new CookBookVersion();
				ProtoReader.NoteObject(value, source);
			}
			Int32 num2 = source.ReadInt32();
			value.Revision = num2;
			break;
			default:
			if(value == null) {
				value = new CookBookVersion();
				ProtoReader.NoteObject(value, source);
			}
			source.SkipField();
			break;
			}
		if(value == null) {
			value = new CookBookVersion();
			ProtoReader.NoteObject(value, source);
		}
		return value;
	}
    /// <summary>
    /// Scalars use fields 1 to 4, the two strings fields 10 and 11, and the three Int32 arrays
    /// fields 20 to 22. The arrays are written unpacked, with one header and one varint per
    /// element. An array {3, 0, 7} yields three field-20 entries, zero included, while a null or
    /// empty array yields none.
    /// </summary>
    private static void Write(GardenData value, ProtoWriter dest) {
		if (value.GetType() != typeof(GardenData)) ThrowUnexpectedSubtype(typeof(GardenData), value.GetType());
		Int32 num = value.LevelId;
		if(num != 0) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num, dest);
		}
		Int32 num2 = value.Moves;
		if(num2 != 0) {
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num2, dest);
		}
		Int32 num3 = value.CumulativePoints;
		if(num3 != 0) {
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num3, dest);
		}
		Int32 num4 = value.CumulativeMoves;
		if(num4 != 0) {
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num4, dest);
		}
		if(value.BoardState != null) {
			ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
			ProtoWriter.WriteString(value.BoardState, dest);
		}
		if(value.Data != null) {
			ProtoWriter.WriteFieldHeader(11, WireType.String, dest);
			ProtoWriter.WriteString(value.Data, dest);
		}
		Int32[] goals = value.Goals;
		if(goals != null)
			foreach(Int32 item in goals) {
				ProtoWriter.WriteFieldHeader(20, WireType.Variant, dest);
				ProtoWriter.WriteInt32(item, dest);
			}
		Int32[] currentPiece = value.CurrentPiece;
		if(currentPiece != null)
			foreach(Int32 item in currentPiece) {
				ProtoWriter.WriteFieldHeader(21, WireType.Variant, dest);
				ProtoWriter.WriteInt32(item, dest);
			}
		Int32[] storagePiece = value.StoragePiece;
		if(storagePiece != null)
			foreach(Int32 item in storagePiece) {
				ProtoWriter.WriteFieldHeader(22, WireType.Variant, dest);
				ProtoWriter.WriteInt32(item, dest);
			}
	}
    /// <summary>
    /// Each case creates the target on demand before assigning, so the first field of any kind
    /// materializes it.
    /// </summary>
    private static GardenData Read(GardenData value, ProtoReader source) {
		while(source.ReadFieldHeader() > 0)
			switch(source.FieldNumber) {
			case 1:
			if(value == null) {
				value = new GardenData();
				ProtoReader.NoteObject(value, source);
			}
			Int32 num = source.ReadInt32();
			value.LevelId = num;
			break;
			case 2:
			if(value == null) {
				value = new GardenData();
				ProtoReader.NoteObject(value, source);
			}
			Int32 num2 = source.ReadInt32();
			value.Moves = num2;
			break;
			case 3:
			if(value == null) {
				value = new GardenData();
				ProtoReader.NoteObject(value, source);
			}
			Int32 num3 = source.ReadInt32();
			value.CumulativePoints = num3;
			break;
			case 4:
			if(value == null) {
				value = new GardenData();
				ProtoReader.NoteObject(value, source);
			}
			Int32 num4 = source.ReadInt32();
			value.CumulativeMoves = num4;
			break;
			case 10:
			if(value == null) {
				value = new GardenData();
				ProtoReader.NoteObject(value, source);
			}
			String newBoardState = source.ReadString();
			if(newBoardState != null)
				value.BoardState = newBoardState;
			break;
			case 11:
			if(value == null) {
				value = new GardenData();
				ProtoReader.NoteObject(value, source);
			}
			String newData = source.ReadString();
			if(newData != null)
				value.Data = newData;
			break;
			case 20:
			if(value == null) {
				value = new GardenData();
				ProtoReader.NoteObject(value, source);
			}
			// Goals may arrive packed, as a length-delimited block of varints under
			// WireType.String, or unpacked, as repeated headers. Both forms are accepted even
			// though Write only produces the unpacked form.
			Int32[] goals = value.Goals;
			List<Int32> tmpGoals = new List<Int32>();
			if(source.WireType == WireType.String) {
				SubItemToken token = ProtoReader.StartSubItem(source);
				while(ProtoReader.HasSubValue(WireType.Variant, source))
					tmpGoals.Add(source.ReadInt32());
				ProtoReader.EndSubItem(token, source);
			} else {
				Int32 fieldNumber = source.FieldNumber;
				do
					tmpGoals.Add(source.ReadInt32());
				while (source.TryReadFieldHeader(fieldNumber));
			}
			// The decoded items are appended after the existing array in a new array. With Goals
			// {5, 6} and a stream holding 7 and 8, Goals becomes {5, 6, 7, 8}. A second,
			// non-adjacent run of field 20 appends again on top of the first.
			Int32 goalsLength = goals != null ? goals.Length : 0;
			Int32[] newGoals = new Int32[goalsLength + tmpGoals.Count];
			if(goalsLength != 0)
				goals.CopyTo(newGoals, 0);
			tmpGoals.CopyTo(newGoals, goalsLength);
			if(newGoals != null)
				value.Goals = newGoals;
			break;
			case 21:
			if(value == null) {
				value = new GardenData();
				ProtoReader.NoteObject(value, source);
			}
			// Same packed-or-unpacked read and append-to-existing logic as Goals, for field 21.
			Int32[] currentPiece = value.CurrentPiece;
			List<Int32> tmpCurrentPiece = new List<Int32>();
			if(source.WireType == WireType.String) {
				SubItemToken token = ProtoReader.StartSubItem(source);
				while(ProtoReader.HasSubValue(WireType.Variant, source))
					tmpCurrentPiece.Add(source.ReadInt32());
				ProtoReader.EndSubItem(token, source);
			} else {
				Int32 fieldNumber = source.FieldNumber;
				do
					tmpCurrentPiece.Add(source.ReadInt32());
				while (source.TryReadFieldHeader(fieldNumber));
			}
			Int32 currentPieceLength = currentPiece != null ? currentPiece.Length : 0;
			Int32[] newCurrentPiece = new Int32[currentPieceLength + tmpCurrentPiece.Count];
			if(currentPieceLength != 0)
				currentPiece.CopyTo(newCurrentPiece, 0);
			tmpCurrentPiece.CopyTo(newCurrentPiece, currentPieceLength);
			if(newCurrentPiece != null)
				value.CurrentPiece = newCurrentPiece;
			break;
			case 22:
			if(value == null) {
				value = new GardenData();
				ProtoReader.NoteObject(value, source);
			}
			// Same again for field 22, StoragePiece.
			Int32[] storagePiece = value.StoragePiece;
			List<Int32> tmpStoragePiece = new List<Int32>();
			if(source.WireType == WireType.String) {
				SubItemToken token = ProtoReader.StartSubItem(source);
				while(ProtoReader.HasSubValue(WireType.Variant, source))
					tmpStoragePiece.Add(source.ReadInt32());
				ProtoReader.EndSubItem(token, source);
			} else {
				Int32 fieldNumber = source.FieldNumber;
				do
					tmpStoragePiece.Add(source.ReadInt32());
				while (source.TryReadFieldHeader(fieldNumber));
			}
			Int32 storagePieceLength = storagePiece != null ? storagePiece.Length : 0;
			Int32[] newStoragePiece = new Int32[storagePieceLength + tmpStoragePiece.Count];
			if(storagePieceLength != 0)
				storagePiece.CopyTo(newStoragePiece, 0);
			tmpStoragePiece.CopyTo(newStoragePiece, storagePieceLength);
			if(newStoragePiece != null)
				value.StoragePiece = newStoragePiece;
			break;
			default:
			if(value == null) {
				value = new GardenData();
				ProtoReader.NoteObject(value, source);
			}
			source.SkipField();
			break;
			}
		if(value == null) {
			value = new GardenData();
			ProtoReader.NoteObject(value, source);
		}
		return value;
	}
    /// <summary>
    /// Writes the state as a field-1 varint. Only the four named members are accepted; anything
    /// else raises the enum exception.
    /// </summary>
    private static void Write(LiveEventState value, ProtoWriter dest) {
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		switch(value) {
		case LiveEventState.Default: 
			ProtoWriter.WriteInt32((Int32)LiveEventState.Default, dest);
			break;
		case LiveEventState.IncomingForecast: 
			ProtoWriter.WriteInt32((Int32)LiveEventState.IncomingForecast, dest);
			break;
		case LiveEventState.OngoingForecast: 
			ProtoWriter.WriteInt32((Int32)LiveEventState.OngoingForecast, dest);
			break;
		case LiveEventState.PastForecast: 
			ProtoWriter.WriteInt32((Int32)LiveEventState.PastForecast, dest);
			break;
		default:
			ProtoWriter.ThrowEnumException(dest, value);
			break;
		}
	}
    /// <summary>
    /// Maps 0 to 3 back by literal, so a round trip depends on the members keeping those underlying
    /// values, as with BuildCategory.
    /// </summary>
    private static LiveEventState Read(LiveEventState value, ProtoReader source) {
		Int32 num = source.ReadInt32();
		switch(num) {
		case 0 :
			return LiveEventState.Default;
		case 1 :
			return LiveEventState.IncomingForecast;
		case 2 :
			return LiveEventState.OngoingForecast;
		case 3 :
			return LiveEventState.PastForecast;
		default:
			source.ThrowEnumException(typeof(LiveEventState), num);
			return default(LiveEventState);
		}
	}
    /// <summary>
    /// Name, State and Completed are omitted at their defaults. Start and End are always written,
    /// each length-delimited under a String header by BclHelpers, even when they hold
    /// DateTime.MinValue.
    /// </summary>
    private static void Write(LiveEvent value, ProtoWriter dest) {
		if (value.GetType() != typeof(LiveEvent)) ThrowUnexpectedSubtype(typeof(LiveEvent), value.GetType());
		if(value.Name != null) {
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			ProtoWriter.WriteString(value.Name, dest);
		}
		LiveEventState num = value.State;
		// The guard excludes Default, so the switch below only writes one of the other three
		// members or throws for an undefined value.
		if(num != LiveEventState.Default) {
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			switch(num) {
			case LiveEventState.Default: 
				ProtoWriter.WriteInt32((Int32)LiveEventState.Default, dest);
				break;
			case LiveEventState.IncomingForecast: 
				ProtoWriter.WriteInt32((Int32)LiveEventState.IncomingForecast, dest);
				break;
			case LiveEventState.OngoingForecast: 
				ProtoWriter.WriteInt32((Int32)LiveEventState.OngoingForecast, dest);
				break;
			case LiveEventState.PastForecast: 
				ProtoWriter.WriteInt32((Int32)LiveEventState.PastForecast, dest);
				break;
			default:
				ProtoWriter.ThrowEnumException(dest, num);
				break;
			}
		}
		DateTime start = value.Start;
		ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
		BclHelpers.WriteDateTime(start, dest);
		DateTime end = value.End;
		ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
		BclHelpers.WriteDateTime(end, dest);
		if(value.Completed) {
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(value.Completed, dest);
		}
	}
    /// <summary>
    /// Each field case materializes the LiveEvent first, so even a stream holding only an unknown
    /// field returns a new, registered instance.
    /// </summary>
    private static LiveEvent Read(LiveEvent value, ProtoReader source) {
		while(source.ReadFieldHeader() > 0)
			switch(source.FieldNumber) {
			case 1:
			if(value == null) {
				value = new LiveEvent();
				ProtoReader.NoteObject(value, source);
			}
			String newName = source.ReadString();
			if(newName != null)
				value.Name = newName;
			break;
			case 2:
			if(value == null) {
				value = new LiveEvent();
				ProtoReader.NoteObject(value, source);
			}
			// The state is decoded inline with the same literal mapping as the LiveEventState
			// reader. A number outside 0 to 3 throws rather than storing an undefined state.
			LiveEventState newState;
			Int32 num = source.ReadInt32();
			switch(num) {
			case 0 :
				newState = LiveEventState.Default;
				break;
			case 1 :
				newState = LiveEventState.IncomingForecast;
				break;
			case 2 :
				newState = LiveEventState.OngoingForecast;
				break;
			case 3 :
				newState = LiveEventState.PastForecast;
				break;
			default:
				source.ThrowEnumException(typeof(LiveEventState), num);
				newState = default(LiveEventState);
				break;
			}
			value.State = newState;
			break;
			case 3:
			if(value == null) {
				value = new LiveEvent();
				ProtoReader.NoteObject(value, source);
			}
			// BclHelpers reads the DateTime that Write always emits, so for data produced by this
			// serializer, Start and End are assigned on every read.
			DateTime newStart = BclHelpers.ReadDateTime(source);
			value.Start = newStart;
			break;
			case 4:
			if(value == null) {
				value = new LiveEvent();
				ProtoReader.NoteObject(value, source);
			}
			DateTime newEnd = BclHelpers.ReadDateTime(source);
			value.End = newEnd;
			break;
			case 5:
			if(value == null) {
				value = new LiveEvent();
				ProtoReader.NoteObject(value, source);
			}
			Boolean newCompleted = source.ReadBoolean();
			value.Completed = newCompleted;
			break;
			default:
			if(value == null) {
				value = new LiveEvent();
				ProtoReader.NoteObject(value, source);
			}
			source.SkipField();
			break;
			}
		// Covers a stream with no fields at all, so callers always get a non-null LiveEvent back.
		if(value == null) {
			value = new LiveEvent();
			ProtoReader.NoteObject(value, source);
		}
		return value;
	}
}
