/*
 * Holds data only: Modifier carries min, max, current and percent values and two target strings,
 * and its seven subtypes inherit them all. Five of the subtypes differ by type alone, while
 * SkillModifier adds a skill type and ItemModifier adds an item.
 */
namespace DriftwoodIsland.Data
{
    // Modifier and its subtypes: changes that food, buffs, tools and hats apply to amounts.
    public class Modifier
    {
        public float Min { get; set; }
        public float Max { get; set; }
        public float Current { get; set; }
        public float PercentCurrent { get; set; }
        public float PercentMax { get; set; }
        public string TargetMax { get; set; }
        public string TargetCurrent { get; set; }
    }

    public class EnergyModifier : Modifier
    {
    }

    public class HealthModifier : Modifier
    {
    }

    public class SkillModifier : Modifier
    {
        public SkillType Type { get; set; }
    }

    public class CostModifier : Modifier
    {
    }

    public class ItemModifier : Modifier
    {
        public Item Item { get; set; }
    }

    public class ItemAmountModifier : Modifier
    {
    }

    public class DurationModifier : Modifier
    {
    }
}
