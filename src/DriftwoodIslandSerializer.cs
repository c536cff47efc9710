/*
 * Encodes game data for protobuf-net through a TypeModel subclass. A static table gives each data
 * type, and each key/value pair type its dictionaries use, an integer key. The static constructor
 * fills that table once, before any instance or static member is used. Write then walks the
 * members of a GameData in ascending field-number order. Dictionary and achievement entries each
 * go out as a group handed to a matching Write overload, while assignments and single objects go
 * through BclHelpers.WriteNetObject with the key listed for their type in the table.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;

public sealed partial class DriftwoodIslandSerializer : TypeModel
{
    /// <summary>
    /// Maps each known type to an integer key. Several types share a key, so a key cannot be turned
    /// back into a single type.
    /// </summary>
    private static readonly Dictionary<System.Type, int> knownTypes;
    public DriftwoodIslandSerializer()
    {
    }
    /// <summary>
    /// Runs once before first use of the class. Dictionary.Add throws on a key already present, so
    /// each type may be listed only once.
    /// </summary>
    static DriftwoodIslandSerializer()
    {
        // Capacity 88 equals the number of Add calls below, so filling the table never has to grow
        // it. Adding a type without raising this figure costs one resize.
        knownTypes = new Dictionary<System.Type, int>(88);
        // Skill, Health, Energy and ItemAmount all take 46, the key given to Amount further down,
        // so a lookup by any of them returns Amount's key.
        knownTypes.Add(typeof(DriftwoodIsland.Data.Skill), 46);
        knownTypes.Add(typeof(DriftwoodIsland.Data.Health), 46);
        knownTypes.Add(typeof(DriftwoodIsland.Data.Energy), 46);
        knownTypes.Add(typeof(DriftwoodIsland.Data.ItemAmount), 46);
        // These seven types share 49, the key Modifier receives further down.
        knownTypes.Add(typeof(DriftwoodIsland.Data.HealthModifier), 49);
        knownTypes.Add(typeof(DriftwoodIsland.Data.SkillModifier), 49);
        knownTypes.Add(typeof(DriftwoodIsland.Data.CostModifier), 49);
        knownTypes.Add(typeof(DriftwoodIsland.Data.ItemModifier), 49);
        knownTypes.Add(typeof(DriftwoodIsland.Data.ItemAmountModifier), 49);
        knownTypes.Add(typeof(DriftwoodIsland.Data.EnergyModifier), 49);
        knownTypes.Add(typeof(DriftwoodIsland.Data.DurationModifier), 49);
        // Every type from Forage through Hat (29 of them) shares 50, the key given to Base.
        // Looking up Food, for example, returns 50 just as Base does.
        knownTypes.Add(typeof(DriftwoodIsland.Data.Forage), 50);
        knownTypes.Add(typeof(DriftwoodIsland.Data.Location), 50);
        knownTypes.Add(typeof(DriftwoodIsland.Data.Build), 50);
        knownTypes.Add(typeof(DriftwoodIsland.Data.Consume), 50);
        knownTypes.Add(typeof(DriftwoodIsland.Data.FriendExplore), 50);
        knownTypes.Add(typeof(DriftwoodIsland.Data.Explore), 50);
        knownTypes.Add(typeof(DriftwoodIsland.Data.Resource), 50);
        knownTypes.Add(typeof(DriftwoodIsland.Data.Item), 50);
        knownTypes.Add(typeof(DriftwoodIsland.Data.Food), 50);
        knownTypes.Add(typeof(DriftwoodIsland.Data.Buff), 50);
        knownTypes.Add(typeof(DriftwoodIsland.Data.Tool), 50);
        knownTypes.Add(typeof(DriftwoodIsland.Data.Key), 50);
        knownTypes.Add(typeof(DriftwoodIsland.Data.Want), 50);
        knownTypes.Add(typeof(DriftwoodIsland.Data.Recipe), 50);
        knownTypes.Add(typeof(DriftwoodIsland.Data.Story), 50);
        knownTypes.Add(typeof(DriftwoodIsland.Data.MapSlot), 50);
        knownTypes.Add(typeof(DriftwoodIsland.Data.Slot), 50);
        knownTypes.Add(typeof(DriftwoodIsland.Data.CampSlot), 50);
        knownTypes.Add(typeof(DriftwoodIsland.Data.Camp), 50);
        knownTypes.Add(typeof(DriftwoodIsland.Data.Map), 50);
        knownTypes.Add(typeof(DriftwoodIsland.Data.Search), 50);
        knownTypes.Add(typeof(DriftwoodIsland.Data.Discover), 50);
        knownTypes.Add(typeof(DriftwoodIsland.Data.Rehab), 50);
        knownTypes.Add(typeof(DriftwoodIsland.Data.Bird), 50);
        knownTypes.Add(typeof(DriftwoodIsland.Data.Person), 50);
        knownTypes.Add(typeof(DriftwoodIsland.Data.ShopItem), 50);
        knownTypes.Add(typeof(DriftwoodIsland.Data.Labor), 50);
        knownTypes.Add(typeof(DriftwoodIsland.Data.Part), 50);
        knownTypes.Add(typeof(DriftwoodIsland.Data.Hat), 50);
        // From here each type gets its own key, rising by one from GameData at 40 to LiveEvent at
        // 70. Write passes these same numbers to WriteNetObject, for instance 47 for Assignment
        // and 53 for Tutorial.
        knownTypes.Add(typeof(DriftwoodIsland.Data.GameData), 40);
        knownTypes.Add(typeof(DriftwoodIsland.Data.CookBook), 41);
        knownTypes.Add(typeof(DriftwoodIsland.Data.DescriptionInfo), 42);
        knownTypes.Add(typeof(DriftwoodIsland.Data.IconInfo), 43);
        knownTypes.Add(typeof(DriftwoodIsland.Data.LookInfo), 44);
        knownTypes.Add(typeof(DriftwoodIsland.Data.Duration), 45);
        knownTypes.Add(typeof(DriftwoodIsland.Data.Amount), 46);
        knownTypes.Add(typeof(DriftwoodIsland.Data.Assignment), 47);
        knownTypes.Add(typeof(DriftwoodIsland.Data.Lock), 48);
        knownTypes.Add(typeof(DriftwoodIsland.Data.Modifier), 49);
        knownTypes.Add(typeof(DriftwoodIsland.Data.Base), 50);
        knownTypes.Add(typeof(DriftwoodIsland.Data.BuildType), 51);
        knownTypes.Add(typeof(DriftwoodIsland.Data.Tier), 52);
        knownTypes.Add(typeof(DriftwoodIsland.Data.Tutorial), 53);
        knownTypes.Add(typeof(DriftwoodIsland.Data.Equipment), 54);
        knownTypes.Add(typeof(DriftwoodIsland.Data.RarityType), 55);
        knownTypes.Add(typeof(DriftwoodIsland.Data.World), 56);
        knownTypes.Add(typeof(DriftwoodIsland.Data.TimedEffect), 57);
        knownTypes.Add(typeof(DriftwoodIsland.Data.LaborTracking), 58);
        knownTypes.Add(typeof(DriftwoodIsland.Data.RehabEffect), 59);
        knownTypes.Add(typeof(DriftwoodIsland.Data.SkillType), 60);
        knownTypes.Add(typeof(DriftwoodIsland.Data.AssignmentState), 61);
        knownTypes.Add(typeof(DriftwoodIsland.Data.AssignmentType), 62);
        knownTypes.Add(typeof(DriftwoodIsland.Data.ShopItemType), 63);
        knownTypes.Add(typeof(DriftwoodIsland.Data.BuildCategory), 64);
        knownTypes.Add(typeof(DriftwoodIsland.Data.Settings), 65);
        knownTypes.Add(typeof(DriftwoodIsland.Data.AchievementInfo), 66);
        knownTypes.Add(typeof(DriftwoodIsland.Data.CookBookVersion), 67);
        knownTypes.Add(typeof(DriftwoodIsland.Data.GardenData), 68);
        knownTypes.Add(typeof(DriftwoodIsland.Data.LiveEventState), 69);
        knownTypes.Add(typeof(DriftwoodIsland.Data.LiveEvent), 70);
        // Pair types used as dictionary entries continue the sequence from 71 to 87. Each closed
        // generic is a distinct Type, so KeyValuePair<string, Base> and KeyValuePair<string,
        // List<Base>> need separate entries.
        knownTypes.Add(typeof(System.Collections.Generic.KeyValuePair<string, DriftwoodIsland.Data.Recipe>), 71);
        knownTypes.Add(typeof(System.Collections.Generic.KeyValuePair<string, DriftwoodIsland.Data.Base>), 72);
        knownTypes.Add(typeof(System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.List<DriftwoodIsland.Data.Base>>), 73);
        knownTypes.Add(typeof(System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.List<DriftwoodIsland.Data.Want>>), 74);
        knownTypes.Add(typeof(System.Collections.Generic.KeyValuePair<string, DriftwoodIsland.Data.Story>), 75);
        knownTypes.Add(typeof(System.Collections.Generic.KeyValuePair<DriftwoodIsland.Data.Want, System.Collections.Generic.List<string>>), 76);
        knownTypes.Add(typeof(System.Collections.Generic.KeyValuePair<string, DriftwoodIsland.Data.Amount>), 77);
        knownTypes.Add(typeof(System.Collections.Generic.KeyValuePair<string, DriftwoodIsland.Data.LiveEvent>), 78);
        knownTypes.Add(typeof(System.Collections.Generic.KeyValuePair<int, DriftwoodIsland.Data.Want>), 79);
        knownTypes.Add(typeof(System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.List<int>>), 80);
        knownTypes.Add(typeof(System.Collections.Generic.KeyValuePair<string, DriftwoodIsland.Data.ShopItem>), 81);
        knownTypes.Add(typeof(System.Collections.Generic.KeyValuePair<int, System.Collections.Generic.List<string>>), 82);
        knownTypes.Add(typeof(System.Collections.Generic.KeyValuePair<string, DriftwoodIsland.Data.MapSlot>), 83);
        knownTypes.Add(typeof(System.Collections.Generic.KeyValuePair<string, DriftwoodIsland.Data.CampSlot>), 84);
        knownTypes.Add(typeof(System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.List<DriftwoodIsland.Data.CampSlot>>), 85);
        knownTypes.Add(typeof(System.Collections.Generic.KeyValuePair<string, string>), 86);
        knownTypes.Add(typeof(System.Collections.Generic.KeyValuePair<string, int>), 87);
    }
    /// <summary>
    /// Writes each non-null member of a GameData as protobuf fields in the order 1, 2, 10, 11, 40,
    /// 42, 50, 51, 52, 60, 80, 90, 100, 101, 200, 201. A null member emits nothing, and so does an
    /// empty collection, whose loop never runs, so the output for the two is identical.
    /// </summary>
    private static void Write(DriftwoodIsland.Data.GameData gameData, ProtoBuf.ProtoWriter writer)
    {
        // Only an object whose runtime type is exactly GameData goes on. Any subclass is passed to
        // ThrowUnexpectedSubtype, because the fields below cover GameData's own members alone.
        if (object.ReferenceEquals(gameData.GetType(), typeof(DriftwoodIsland.Data.GameData)))
        {
        }
        else
        {
            ThrowUnexpectedSubtype(typeof(DriftwoodIsland.Data.GameData), gameData.GetType());
        }
        // Each recipe entry becomes one repetition of field 1. The KeyValuePair overload of Write
        // emits the entry's contents inside the group opened for it. Two recipes give two field-1
        // groups, in the order the dictionary enumerates them.
        System.Collections.Generic.Dictionary<string, DriftwoodIsland.Data.Recipe> recipes = gameData.Recipes;
        if (recipes != null)
        {
            // One token serves every iteration, because each StartSubItem is closed by its
            // EndSubItem before the next entry starts.
            ProtoBuf.SubItemToken token;
            System.Collections.Generic.Dictionary<string, DriftwoodIsland.Data.Recipe>.Enumerator recipeEnumerator;
            recipeEnumerator = recipes.GetEnumerator();
            try
            {
                while (recipeEnumerator.MoveNext())
                {
                    System.Collections.Generic.KeyValuePair<string, DriftwoodIsland.Data.Recipe> recipeEntry;
                    recipeEntry = recipeEnumerator.Current;
                    // The start-group wire type is 3, so field 1 gives tag 1×8+3 = 11, a single
                    // byte. The group is closed by an end-group marker rather than by a length
                    // prefix.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.StartGroup, writer);
                    token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
                    Write(recipeEntry, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            finally
            {
                // Disposing in finally releases the enumerator even when a nested Write throws.
                // Every collection loop below repeats this pattern.
                recipeEnumerator.Dispose();
            }
        }
        // Assignments are written element by element under a group header. Unlike dictionary
        // entries, no token is opened here, because WriteNetObject writes the body itself.
        System.Collections.Generic.List<DriftwoodIsland.Data.Assignment> assignments = gameData.Assignments;
        if (assignments != null)
        {
            System.Collections.Generic.List<DriftwoodIsland.Data.Assignment>.Enumerator assignmentEnumerator;
            assignmentEnumerator = assignments.GetEnumerator();
            try
            {
                while (assignmentEnumerator.MoveNext())
                {
                    DriftwoodIsland.Data.Assignment assignment = assignmentEnumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.StartGroup, writer);
                    // Key 47 is Assignment's entry in the table. AsReference lets an assignment
                    // object that occurs more than once be written once and referred to
                    // afterwards. UseConstructor has the reader build instances through the type's
                    // constructor.
                    ProtoBuf.BclHelpers.WriteNetObject(assignment, writer, 47, ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor | ProtoBuf.BclHelpers.NetObjectOptions.AsReference);
                }
            }
            finally
            {
                assignmentEnumerator.Dispose();
            }
        }
        // Objects (field 10) and Selected (field 50) both use the KeyValuePair<string, Base>
        // overload, so their entries are encoded alike and differ only in field number.
        System.Collections.Generic.Dictionary<string, DriftwoodIsland.Data.Base> objects = gameData.Objects;
        if (objects != null)
        {
            ProtoBuf.SubItemToken token;
            System.Collections.Generic.Dictionary<string, DriftwoodIsland.Data.Base>.Enumerator objectEnumerator;
            objectEnumerator = objects.GetEnumerator();
            try
            {
                while (objectEnumerator.MoveNext())
                {
                    System.Collections.Generic.KeyValuePair<string, DriftwoodIsland.Data.Base> objectEntry;
                    objectEntry = objectEnumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.StartGroup, writer);
                    token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
                    Write(objectEntry, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            finally
            {
                objectEnumerator.Dispose();
            }
        }
        // Each group entry pairs a name with a whole list of Base. That list travels inside the
        // single group opened here for its entry.
        System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<DriftwoodIsland.Data.Base>> groups = gameData.Groups;
        if (groups != null)
        {
            ProtoBuf.SubItemToken token;
            System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<DriftwoodIsland.Data.Base>>.Enumerator groupEnumerator;
            groupEnumerator = groups.GetEnumerator();
            try
            {
                while (groupEnumerator.MoveNext())
                {
                    System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.List<DriftwoodIsland.Data.Base>> groupEntry;
                    groupEntry = groupEnumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.StartGroup, writer);
                    token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
                    Write(groupEntry, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            finally
            {
                groupEnumerator.Dispose();
            }
        }
        // Triggers go out as field 40 with the same one-group-per-entry scheme, each entry's list
        // of Want nested inside its group.
        System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<DriftwoodIsland.Data.Want>> triggers = gameData.Triggers;
        if (triggers != null)
        {
            ProtoBuf.SubItemToken token;
            System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<DriftwoodIsland.Data.Want>>.Enumerator triggerEnumerator;
            triggerEnumerator = triggers.GetEnumerator();
            try
            {
                while (triggerEnumerator.MoveNext())
                {
                    System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.List<DriftwoodIsland.Data.Want>> triggerEntry;
                    triggerEntry = triggerEnumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(40, ProtoBuf.WireType.StartGroup, writer);
                    token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
                    Write(triggerEntry, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            finally
            {
                triggerEnumerator.Dispose();
            }
        }
        // Stories are written as field 42, one group per entry through the KeyValuePair<string,
        // Story> overload.
        System.Collections.Generic.Dictionary<string, DriftwoodIsland.Data.Story> stories = gameData.Stories;
        if (stories != null)
        {
            ProtoBuf.SubItemToken token;
            System.Collections.Generic.Dictionary<string, DriftwoodIsland.Data.Story>.Enumerator storyEnumerator;
            storyEnumerator = stories.GetEnumerator();
            try
            {
                while (storyEnumerator.MoveNext())
                {
                    System.Collections.Generic.KeyValuePair<string, DriftwoodIsland.Data.Story> storyEntry;
                    storyEntry = storyEnumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(42, ProtoBuf.WireType.StartGroup, writer);
                    token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
                    Write(storyEntry, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            finally
            {
                storyEnumerator.Dispose();
            }
        }
        // Selected has the same types as Objects, so the same overload writes it, under field 50.
        System.Collections.Generic.Dictionary<string, DriftwoodIsland.Data.Base> selected = gameData.Selected;
        if (selected != null)
        {
            ProtoBuf.SubItemToken token;
            System.Collections.Generic.Dictionary<string, DriftwoodIsland.Data.Base>.Enumerator selectedEnumerator;
            selectedEnumerator = selected.GetEnumerator();
            try
            {
                while (selectedEnumerator.MoveNext())
                {
                    System.Collections.Generic.KeyValuePair<string, DriftwoodIsland.Data.Base> selectedEntry;
                    selectedEntry = selectedEnumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(50, ProtoBuf.WireType.StartGroup, writer);
                    token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
                    Write(selectedEntry, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            finally
            {
                selectedEnumerator.Dispose();
            }
        }
        // Wants is the only dictionary here whose key is not a string. Its entries go through the
        // KeyValuePair<Want, List<string>> overload as field 51.
        System.Collections.Generic.Dictionary<DriftwoodIsland.Data.Want, System.Collections.Generic.List<string>> wants = gameData.Wants;
        if (wants != null)
        {
            ProtoBuf.SubItemToken token;
            System.Collections.Generic.Dictionary<DriftwoodIsland.Data.Want, System.Collections.Generic.List<string>>.Enumerator wantEnumerator;
            wantEnumerator = wants.GetEnumerator();
            try
            {
                while (wantEnumerator.MoveNext())
                {
                    System.Collections.Generic.KeyValuePair<DriftwoodIsland.Data.Want, System.Collections.Generic.List<string>> wantEntry;
                    wantEntry = wantEnumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(51, ProtoBuf.WireType.StartGroup, writer);
                    token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
                    Write(wantEntry, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            finally
            {
                wantEnumerator.Dispose();
            }
        }
        // WantAmounts maps strings to Amount values and is written as field 52, one group per
        // entry.
        System.Collections.Generic.Dictionary<string, DriftwoodIsland.Data.Amount> wantAmounts = gameData.WantAmounts;
        if (wantAmounts != null)
        {
            ProtoBuf.SubItemToken token;
            System.Collections.Generic.Dictionary<string, DriftwoodIsland.Data.Amount>.Enumerator wantAmountEnumerator;
            wantAmountEnumerator = wantAmounts.GetEnumerator();
            try
            {
                while (wantAmountEnumerator.MoveNext())
                {
                    System.Collections.Generic.KeyValuePair<string, DriftwoodIsland.Data.Amount> wantAmountEntry;
                    wantAmountEntry = wantAmountEnumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(52, ProtoBuf.WireType.StartGroup, writer);
                    token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
                    Write(wantAmountEntry, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            finally
            {
                wantAmountEnumerator.Dispose();
            }
        }
        // Achievements form a list, yet each element is wrapped in its own group and token as a
        // dictionary entry is. Each is written by the AchievementInfo overload, not through
        // WriteNetObject with AsReference as assignments are.
        System.Collections.Generic.List<DriftwoodIsland.Data.AchievementInfo> achievements = gameData.Achievements;
        if (achievements != null)
        {
            ProtoBuf.SubItemToken token;
            System.Collections.Generic.List<DriftwoodIsland.Data.AchievementInfo>.Enumerator achievementEnumerator;
            achievementEnumerator = achievements.GetEnumerator();
            try
            {
                while (achievementEnumerator.MoveNext())
                {
                    DriftwoodIsland.Data.AchievementInfo achievement = achievementEnumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(60, ProtoBuf.WireType.StartGroup, writer);
                    token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
                    Write(achievement, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            finally
            {
                achievementEnumerator.Dispose();
            }
        }
        // From here, single objects use WireType.String, a length-delimited field, rather than a
        // group. Tutorial is field 80 with key 53, its table entry, and is skipped when null.
        DriftwoodIsland.Data.Tutorial tutorial = gameData.Tutorial;
        if (tutorial == null)
        {
        }
        else
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(80, ProtoBuf.WireType.String, writer);
            ProtoBuf.BclHelpers.WriteNetObject(tutorial, writer, 53, ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor | ProtoBuf.BclHelpers.NetObjectOptions.AsReference);
        }
        // World is field 90, written with key 56, its table entry, under the same reference and
        // constructor options as Tutorial.
        DriftwoodIsland.Data.World world = gameData.World;
        if (world == null)
        {
        }
        else
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(90, ProtoBuf.WireType.String, writer);
            ProtoBuf.BclHelpers.WriteNetObject(world, writer, 56, ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor | ProtoBuf.BclHelpers.NetObjectOptions.AsReference);
        }
        // UID is a plain string written as field 100 with WriteString. A null UID leaves the field
        // out entirely.
        string uid = gameData.UID;
        if (uid == null)
        {
        }
        else
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(100, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(uid, writer);
        }
        // Settings is field 101, written with key 65, its table entry.
        DriftwoodIsland.Data.Settings settings = gameData.Settings;
        if (settings == null)
        {
        }
        else
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(101, ProtoBuf.WireType.String, writer);
            ProtoBuf.BclHelpers.WriteNetObject(settings, writer, 65, ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor | ProtoBuf.BclHelpers.NetObjectOptions.AsReference);
        }
        // GardenData is field 200, written with key 68, its table entry, and omitted when null.
        DriftwoodIsland.Data.GardenData gardenData = gameData.GardenData;
        if (gardenData == null)
        {
        }
        else
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(200, ProtoBuf.WireType.String, writer);
            ProtoBuf.BclHelpers.WriteNetObject(gardenData, writer, 68, ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor | ProtoBuf.BclHelpers.NetObjectOptions.AsReference);
        }
        // LiveEvents, field 201, is the last member written. Its entries use the
        // KeyValuePair<string, LiveEvent> overload, one group each.
        System.Collections.Generic.Dictionary<string, DriftwoodIsland.Data.LiveEvent> liveEvents = gameData.LiveEvents;
        if (liveEvents != null)
        {
            ProtoBuf.SubItemToken token;
            System.Collections.Generic.Dictionary<string, DriftwoodIsland.Data.LiveEvent>.Enumerator liveEventEnumerator;
            liveEventEnumerator = liveEvents.GetEnumerator();
            try
            {
                while (liveEventEnumerator.MoveNext())
                {
                    System.Collections.Generic.KeyValuePair<string, DriftwoodIsland.Data.LiveEvent> liveEventEntry;
                    liveEventEntry = liveEventEnumerator.Current;
                    // Field numbers above 15 need more than one tag byte. Field 201 with wire type
                    // 3 gives tag 201×8+3 = 1611, which is written as a two-byte varint.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(201, ProtoBuf.WireType.StartGroup, writer);
                    token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
                    Write(liveEventEntry, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            finally
            {
                liveEventEnumerator.Dispose();
            }
        }
    }
}
