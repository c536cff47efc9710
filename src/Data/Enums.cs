/*
 * Declares eight enums, each numbered from 0 in steps of one, with no flags or gaps. Since a
 * stored number stands for its member, renumbering or reordering members changes the meaning of
 * data already saved, and the rule tests expect a number outside these members to be refused on
 * both write and read.
 */
namespace DriftwoodIsland.Data
{
    // The enums of the model. Each member's value is the number that the serializer stores for it.
    public enum BuildType
    {
        Basic = 0,
        Plain = 1,
        Start = 2,
        Storage = 3,
        Tier = 4
    }

    public enum RarityType
    {
        normal = 0,
        rare = 1,
        unique = 2
    }

    public enum SkillType
    {
        Forage = 0,
        Hack = 1,
        Heal = 2,
        Build = 3,
        Guard = 4,
        Explore = 5
    }

    public enum AssignmentState
    {
        /// <summary>
        /// Pending is 0, so an Assignment built without setting State starts as Pending.
        /// </summary>
        Pending = 0,
        Active = 1,
        Complete = 2
    }

    public enum AssignmentType
    {
        Unknown = 0,
        Common = 1
    }

    public enum ShopItemType
    {
        Basic = 0,
        Mastery = 1,
        Airship = 2,
        Bag = 3,
        DreamWorld = 4,
        Special = 5
    }

    public enum BuildCategory
    {
        Ground = 0,
        Plant1 = 1,
        Plant2 = 2,
        Plant3 = 3,
        Build1 = 4,
        Build2 = 5,
        Build3 = 6,
        Wood = 7,
        Rock = 8,
        Green = 9,
        Water = 10
    }

    public enum LiveEventState
    {
        Default = 0,
        IncomingForecast = 1,
        OngoingForecast = 2,
        PastForecast = 3
    }
}
