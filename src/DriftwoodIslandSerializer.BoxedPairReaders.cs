/*
 * Adapts untyped callers to typed Read overloads for key/value pairs. Each method takes a boxed
 * pair that may be null, unboxes it to one specific KeyValuePair type, and passes it with the
 * ProtoReader to the matching Read overload, returning that overload's result as object. A null
 * input is replaced by the pair type's default value, so the Read overload always receives a pair.
 * The methods share no state and can be called in any order.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class DriftwoodIslandSerializer : TypeModel
{
	internal static object ReadBoxedStoryPair(object value, ProtoReader reader)
	{
		// KeyValuePair is a struct, so unboxing null would throw NullReferenceException; this
		// check sends null to the default-pair branch instead. A boxed value of any other pair
		// type still fails the cast with InvalidCastException.
		if ((value != null))
		{
			return Read((KeyValuePair<string, DriftwoodIsland.Data.Story>)value, reader);
		}
		// The default pair has a null string key and the default of the Story type as its value.
		return Read(default(KeyValuePair<string, DriftwoodIsland.Data.Story>), reader);
	}

	internal static object ReadBoxedWantStringListPair(object value, ProtoReader reader)
	{
		if ((value != null))
		{
			return Read((KeyValuePair<DriftwoodIsland.Data.Want, List<string>>)value, reader);
		}
		return Read(default(KeyValuePair<DriftwoodIsland.Data.Want, List<string>>), reader);
	}

	internal static object ReadBoxedAmountPair(object value, ProtoReader reader)
	{
		if ((value != null))
		{
			return Read((KeyValuePair<string, DriftwoodIsland.Data.Amount>)value, reader);
		}
		return Read(default(KeyValuePair<string, DriftwoodIsland.Data.Amount>), reader);
	}

	internal static object ReadBoxedLiveEventPair(object value, ProtoReader reader)
	{
		if ((value != null))
		{
			return Read((KeyValuePair<string, DriftwoodIsland.Data.LiveEvent>)value, reader);
		}
		return Read(default(KeyValuePair<string, DriftwoodIsland.Data.LiveEvent>), reader);
	}

	internal static object ReadBoxedIntWantPair(object value, ProtoReader reader)
	{
		if ((value != null))
		{
			return Read((KeyValuePair<int, DriftwoodIsland.Data.Want>)value, reader);
		}
		// Here the default pair's int key is 0, not null, so a missing input is indistinguishable
		// from a pair whose key really is 0.
		return Read(default(KeyValuePair<int, DriftwoodIsland.Data.Want>), reader);
	}

	internal static object ReadBoxedIntListPair(object value, ProtoReader reader)
	{
		if ((value != null))
		{
			return Read((KeyValuePair<string, List<int>>)value, reader);
		}
		return Read(default(KeyValuePair<string, List<int>>), reader);
	}

	internal static object ReadBoxedShopItemPair(object value, ProtoReader reader)
	{
		if ((value != null))
		{
			return Read((KeyValuePair<string, DriftwoodIsland.Data.ShopItem>)value, reader);
		}
		return Read(default(KeyValuePair<string, DriftwoodIsland.Data.ShopItem>), reader);
	}

	internal static object ReadBoxedIntStringListPair(object value, ProtoReader reader)
	{
		if ((value != null))
		{
			return Read((KeyValuePair<int, List<string>>)value, reader);
		}
		// Same pattern: a null input becomes key 0 with a null List<string> value.
		return Read(default(KeyValuePair<int, List<string>>), reader);
	}

	internal static object ReadBoxedMapSlotPair(object value, ProtoReader reader)
	{
		if ((value != null))
		{
			return Read((KeyValuePair<string, DriftwoodIsland.Data.MapSlot>)value, reader);
		}
		return Read(default(KeyValuePair<string, DriftwoodIsland.Data.MapSlot>), reader);
	}

	internal static object ReadBoxedCampSlotPair(object value, ProtoReader reader)
	{
		if ((value != null))
		{
			return Read((KeyValuePair<string, DriftwoodIsland.Data.CampSlot>)value, reader);
		}
		return Read(default(KeyValuePair<string, DriftwoodIsland.Data.CampSlot>), reader);
	}

	internal static object ReadBoxedCampSlotListPair(object value, ProtoReader reader)
	{
		if ((value != null))
		{
			return Read((KeyValuePair<string, List<DriftwoodIsland.Data.CampSlot>>)value, reader);
		}
		// The value in the default pair is a null list, not an empty one.
		return Read(default(KeyValuePair<string, List<DriftwoodIsland.Data.CampSlot>>), reader);
	}

	internal static object ReadBoxedStringPair(object value, ProtoReader reader)
	{
		if ((value != null))
		{
			return Read((KeyValuePair<string, string>)value, reader);
		}
		return Read(default(KeyValuePair<string, string>), reader);
	}

	internal static object ReadBoxedIntPair(object value, ProtoReader reader)
	{
		if ((value != null))
		{
			return Read((KeyValuePair<string, int>)value, reader);
		}
		// Example: a null input yields a pair with key null and value 0 before Read is called.
		return Read(default(KeyValuePair<string, int>), reader);
	}
}
