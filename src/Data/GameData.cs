/*
 * Declares the two root records, GameData and CookBook, plus the smaller records that they and the
 * Base hierarchy hold. Almost every type is a property bag. DescriptionInfo alone has behavior: a
 * pair of methods that hide texts behind their ids for a write and put them back afterwards. The
 * two roots keep related sets in different ways: GameData keys Wants by Want objects and lists
 * Want objects in Triggers, while CookBook numbers its wants with ints and links them through
 * Triggers and ReverseTriggers.
 */
using System;
using System.Collections.Generic;

namespace DriftwoodIsland.Data
{
    // The roots (GameData, CookBook) and the standalone records they hold.
    public class GameData
    {
        public Dictionary<string, Recipe> Recipes { get; set; }
        public List<Assignment> Assignments { get; set; }
        public Dictionary<string, Base> Objects { get; set; }
        public Dictionary<string, List<Base>> Groups { get; set; }
        public Dictionary<string, List<Want>> Triggers { get; set; }
        public Dictionary<string, Story> Stories { get; set; }
        public Dictionary<string, Base> Selected { get; set; }
        /// <summary>
        /// Wants is keyed by the Want objects themselves, and neither Want nor Base overrides
        /// Equals or GetHashCode, so a lookup goes by reference and needs the very instance that
        /// was stored.
        /// </summary>
        public Dictionary<Want, List<string>> Wants { get; set; }
        public Dictionary<string, Amount> WantAmounts { get; set; }
        public List<AchievementInfo> Achievements { get; set; }
        public Tutorial Tutorial { get; set; }
        public World World { get; set; }
        public string UID { get; set; }
        public Settings Settings { get; set; }
        public GardenData GardenData { get; set; }
        public Dictionary<string, LiveEvent> LiveEvents { get; set; }
    }

    public class CookBook
    {
        public Dictionary<string, Recipe> Recipes { get; set; }
        public int Version { get; set; }
        public int Revision { get; set; }
        public Dictionary<string, Base> Objects { get; set; }
        public Dictionary<string, List<Base>> Groups { get; set; }
        /// <summary>
        /// CookBook numbers wants with int keys; Triggers maps a string to those numbers and
        /// ReverseTriggers maps a number back to strings, so a caller that changes one has to
        /// mirror the change in the other.
        /// </summary>
        public Dictionary<int, Want> Wants { get; set; }
        public Dictionary<string, List<int>> Triggers { get; set; }
        public Dictionary<string, ShopItem> ShopItems { get; set; }
        public Dictionary<int, List<string>> ReverseTriggers { get; set; }
        public Map Map { get; set; }
        public Camp Camp { get; set; }
        public string Init { get; set; }
    }

    public class DescriptionInfo
    {
        // The texts that RemoveStrings set aside, until AddStrings puts them back.
        private string removedTitle;
        private string removedDescription;
        private string removedSubtitle;

        public string Title { get; set; }
        public string Description { get; set; }
        public string Subtitle { get; set; }
        public bool IsTip { get; set; }
        public int TitleId { get; set; }
        public int DescriptionId { get; set; }
        public int SubtitleId { get; set; }

        /// <summary>
        /// Sets aside each text whose id is not 0 and leaves it null, so that a write stores the id
        /// in place of the text.
        /// </summary>
        public void RemoveStrings()
        {
            // Example: TitleId 7 with Title "Driftwood" moves "Driftwood" into removedTitle and
            // leaves Title null, while a text whose id is 0 stays where it is.
            if (TitleId != 0)
            {
                removedTitle = Title;
                Title = null;
            }
            if (DescriptionId != 0)
            {
                removedDescription = Description;
                Description = null;
            }
            if (SubtitleId != 0)
            {
                removedSubtitle = Subtitle;
                Subtitle = null;
            }
        }

        /// <summary>
        /// Puts back the texts that RemoveStrings set aside.
        /// </summary>
        public void AddStrings()
        {
            // AddStrings tests the same ids as RemoveStrings, so the ids must not change between
            // the two calls, or a text stays null or is overwritten with null.
            if (TitleId != 0)
            {
                Title = removedTitle;
            }
            if (DescriptionId != 0)
            {
                Description = removedDescription;
            }
            if (SubtitleId != 0)
            {
                Subtitle = removedSubtitle;
            }
            // Clearing the saved texts makes each RemoveStrings/AddStrings pair independent; a
            // second RemoveStrings before AddStrings would set aside the null left by the first,
            // and the text would not come back.
            removedTitle = removedDescription = removedSubtitle = null;
        }
    }

    public class IconInfo
    {
        public string IconId { get; set; }
        public string GroupIconId { get; set; }
    }

    public class LookInfo
    {
        public string BodyIconId { get; set; }
        public string HeadIconId { get; set; }
        public string HairIconId { get; set; }
        public string ArmNotEquipedIconId { get; set; }
        public string ArmEquipedIconId { get; set; }
    }

    /// <summary>
    /// The four parts are stored separately with no normalizing, so 90 minutes stays 90 minutes
    /// rather than becoming 1 hour and 30.
    /// </summary>
    public class Duration
    {
        public int Days { get; set; }
        public int Hours { get; set; }
        public int Minutes { get; set; }
        public int Seconds { get; set; }
    }

    public class Assignment
    {
        public AssignmentState State { get; set; }
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public Location Location { get; set; }
        public List<Person> People { get; set; }
        public AssignmentType Type { get; set; }
        /// <summary>
        /// Progress is a double here, while Story.Progress is a float.
        /// </summary>
        public double Progress { get; set; }
    }

    public class Lock
    {
        public bool State { get; set; }
        public float Count { get; set; }
    }

    public class Tier
    {
        public int Level { get; set; }
        public string Id { get; set; }
        public bool Visible { get; set; }
        public BuildType Type { get; set; }
        public BuildCategory Category { get; set; }
    }

    public class Tutorial
    {
        public int Index { get; set; }
        public bool Enabled { get; set; }
    }

    public class Equipment
    {
        public Tool Tool { get; set; }
        public bool CanEquipTool { get; set; }
        public Hat Hat { get; set; }
        public bool CanEquipHat { get; set; }
    }

    public class World
    {
        public bool UseParts { get; set; }
        public bool UseBottle { get; set; }
        public bool UseSteamEngine { get; set; }
        public bool UsePearls { get; set; }
        public bool UseHeal { get; set; }
        public int PearlLevel { get; set; }
        public bool UsePackage { get; set; }
        public bool UseNewBuyerPack { get; set; }
        public bool UseGarden { get; set; }
        public bool UseEssence { get; set; }
        public TimedEffect TimeMashineEffect { get; set; }
        public TimedEffect BottleEffect { get; set; }
        public RehabEffect RehabEffect { get; set; }
        public LaborTracking LaborTracking { get; set; }
        public Map Map { get; set; }
        public Camp Camp { get; set; }
        /// <summary>
        /// TimeOffset is a TimeSpan beside the DateTime of GameStart; every other time value in
        /// this file is a DateTime or a Duration.
        /// </summary>
        public TimeSpan TimeOffset { get; set; }
        public DateTime GameStart { get; set; }
        public bool HasKongregateReward { get; set; }
    }

    public class TimedEffect
    {
        public DateTime EffectStart { get; set; }
        public DateTime EffectEnd { get; set; }
        public DateTime CooldownStart { get; set; }
        public DateTime CooldownEnd { get; set; }
    }

    public class LaborTracking
    {
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public List<ItemAmount> Gains { get; set; }
    }

    public class RehabEffect
    {
        public int DeathCounter { get; set; }
        public Duration Duration { get; set; }
    }

    public class Settings
    {
        public Dictionary<string, string> Strings { get; set; }
        public Dictionary<string, int> Ints { get; set; }
    }

    /// <summary>
    /// AchievementInfo is a struct, so reading an element of the Achievements list yields a copy,
    /// and changing Counter or RewardClaimed means writing the changed copy back into the list.
    /// </summary>
    public struct AchievementInfo
    {
        public string Id { get; set; }
        public float Counter { get; set; }
        public bool RewardClaimed { get; set; }
    }

    /// <summary>
    /// Holds just the Version and Revision pair that CookBook also carries.
    /// </summary>
    public class CookBookVersion
    {
        public int Version { get; set; }
        public int Revision { get; set; }
    }

    public class GardenData
    {
        public int LevelId { get; set; }
        public int Moves { get; set; }
        public int CumulativePoints { get; set; }
        public int CumulativeMoves { get; set; }
        public string BoardState { get; set; }
        public string Data { get; set; }
        /// <summary>
        /// Goals and the two pieces are int arrays, and BoardState and Data are plain strings whose
        /// format nothing in this file defines.
        /// </summary>
        public int[] Goals { get; set; }
        public int[] CurrentPiece { get; set; }
        public int[] StoragePiece { get; set; }
    }

    public class LiveEvent
    {
        public string Name { get; set; }
        /// <summary>
        /// State uses LiveEventState, whose 0 member, Default, is what a new LiveEvent starts with.
        /// </summary>
        public LiveEventState State { get; set; }
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public bool Completed { get; set; }
    }
}
