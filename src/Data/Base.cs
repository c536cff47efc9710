/*
 * Declares the model's class hierarchy under Base, which gives every object an id, a group, a
 * lock, a use count, a creation time and a memory list. Location, Item, Person, Recipe and Slot
 * each start a branch whose subtypes add a few members, while Map, Camp, Search and Discover
 * derive from Base directly. The classes hold data only, and they reference each other, so one
 * graph can share an instance in several places or contain a cycle, such as a Story whose Location
 * lists that Story again.
 */
using System;
using System.Collections.Generic;

namespace DriftwoodIsland.Data
{
    // Base and its subtypes: the objects, recipes, places and slots of the game. Each class holds
    // exactly the members that its Write/Read pair in DriftwoodIslandSerializer saves and loads.
    public class Base
    {
        public string Id { get; set; }
        public string Group { get; set; }
        public Lock Lock { get; set; }
        public string Generated { get; set; }
        public bool IsNew { get; set; }
        public int UseCount { get; set; }
        public DateTime CreationTime { get; set; }
        public List<string> Memory { get; set; }
    }

    public class Location : Base
    {
        public Assignment Assignment { get; set; }
        public Amount Amount { get; set; }
        public Duration Duration { get; set; }
        public DescriptionInfo DescriptionInfo { get; set; }
        public IconInfo IconInfo { get; set; }
        public List<ItemAmount> Cost { get; set; }
        /// <summary>
        /// Story.Location points back at a Location, so this list and that member can form a cycle;
        /// the round-trip tests build one.
        /// </summary>
        public List<Story> Stories { get; set; }
    }

    public class Explore : Location
    {
        public Discover Discover { get; set; }
        public Search Search { get; set; }
    }

    public class FriendExplore : Explore
    {
        /// <summary>
        /// Slot is a MapSlot, whose Explore member can refer back to this object, another way for
        /// the graph to loop.
        /// </summary>
        public MapSlot Slot { get; set; }
    }

    public class Forage : Location
    {
        public ItemAmount ItemAmount { get; set; }
    }

    /// <summary>
    /// Build and Search both hold Parts as item amounts; Build also links to a Tier, which carries
    /// a BuildType and a BuildCategory.
    /// </summary>
    public class Build : Location
    {
        public Tier Tier { get; set; }
        public List<ItemAmount> Parts { get; set; }
    }

    public class Consume : Location
    {
        public Item Item { get; set; }
    }

    public class Rehab : Location
    {
        public int DeathCounter { get; set; }
    }

    public class Labor : Location
    {
        public ItemModifier ItemModifier { get; set; }
        public int Level { get; set; }
        public int Slots { get; set; }
        public float BaseFactor { get; set; }
        public float SkillFactor { get; set; }
        public bool Unlimited { get; set; }
        public int Limit { get; set; }
    }

    public class Item : Base
    {
        public Amount Amount { get; set; }
        public Duration Duration { get; set; }
        public DescriptionInfo DescriptionInfo { get; set; }
        public IconInfo IconInfo { get; set; }
    }

    public class Resource : Item
    {
    }

    public class Food : Item
    {
        public List<HealthModifier> HealthModifiers { get; set; }
        public List<EnergyModifier> EnergyModifiers { get; set; }
    }

    public class Buff : Item
    {
        public List<Modifier> Modifiers { get; set; }
    }

    public class Tool : Item
    {
        public List<SkillModifier> SkillModifiers { get; set; }
    }

    /// <summary>
    /// Key is the only Item subtype with an extra flag; Resource and Part add nothing and differ
    /// from Item by type alone.
    /// </summary>
    public class Key : Item
    {
        public bool Visible { get; set; }
    }

    public class Part : Item
    {
    }

    public class Hat : Item
    {
        public List<SkillModifier> SkillModifiers { get; set; }
    }

    public class Person : Base
    {
        public DescriptionInfo DescriptionInfo { get; set; }
        public IconInfo IconInfo { get; set; }
        public LookInfo LookInfo { get; set; }
        public Health Health { get; set; }
        public Energy Energy { get; set; }
        public Equipment Equipment { get; set; }
        public Assignment Assignment { get; set; }
        public List<Skill> Skills { get; set; }
        public bool Vanilla { get; set; }
        public List<string> _LegacyCanEat { get; set; }
        public Amount Charge { get; set; }
    }

    /// <summary>
    /// Bird inherits every Person member, so a bird has health, energy, equipment and skills as
    /// well as its own type, rarity and points.
    /// </summary>
    public class Bird : Person
    {
        public SkillType Type { get; set; }
        public RarityType Rarity { get; set; }
        public ItemAmount Points { get; set; }
    }

    /// <summary>
    /// Recipe branches from Base, not Location, so Want, Story and ShopItem have no assignment,
    /// cost or duration of their own, and Want's Amount is the only amount among them.
    /// </summary>
    public class Recipe : Base
    {
        public string Content { get; set; }
        public bool ForceUpgrade { get; set; }
    }

    public class Want : Recipe
    {
        public Amount Amount { get; set; }
    }

    public class Story : Recipe
    {
        public string Telling { get; set; }
        public Location Location { get; set; }
        public List<Person> People { get; set; }
        public float Progress { get; set; }
    }

    public class ShopItem : Recipe
    {
        public ShopItemType Type { get; set; }
        public string Dependency { get; set; }
    }

    /// <summary>
    /// Slot stores position and size as floats; MapSlot links to an Explore and CampSlot to a
    /// Build.
    /// </summary>
    public class Slot : Base
    {
        public float PosX { get; set; }
        public float PosY { get; set; }
        public float SizeX { get; set; }
        public float SizeY { get; set; }
    }

    public class MapSlot : Slot
    {
        public Explore Explore { get; set; }
    }

    public class CampSlot : Slot
    {
        public Build Build { get; set; }
    }

    public class Map : Base
    {
        public int NumOfHorizontalTiles { get; set; }
        public int NumOfVerticalTiles { get; set; }
        public float TileWidth { get; set; }
        public float TileHeight { get; set; }
        public Dictionary<string, MapSlot> Slots { get; set; }
    }

    public class Camp : Base
    {
        public int NumOfHorizontalTiles { get; set; }
        public int NumOfVerticalTiles { get; set; }
        public float TileWidth { get; set; }
        public float TileHeight { get; set; }
        public Dictionary<string, CampSlot> Slots { get; set; }
        /// <summary>
        /// Tiers maps a string key to a list of camp slots, beside Slots, which maps a key to a
        /// single slot.
        /// </summary>
        public Dictionary<string, List<CampSlot>> Tiers { get; set; }
    }

    /// <summary>
    /// Search and Discover derive from Base, not Location, so they declare their own Duration,
    /// Amount and Cost instead of inheriting them.
    /// </summary>
    public class Search : Base
    {
        public List<ItemAmount> Parts { get; set; }
        public Duration Duration { get; set; }
        public Amount Amount { get; set; }
        public List<ItemAmount> Cost { get; set; }
    }

    public class Discover : Base
    {
        public Amount Amount { get; set; }
        public Duration Duration { get; set; }
        public List<ItemAmount> Cost { get; set; }
    }
}
