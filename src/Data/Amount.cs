/*
 * Holds data only: Amount carries a range, a current value, a sequence and three flags, and its
 * four subtypes inherit them all, with ItemAmount adding an item and a chance and Skill adding a
 * skill type and a hidden flag.
 */
namespace DriftwoodIsland.Data
{
    // Amount and its subtypes: bounded quantities such as health, energy, item counts and skills.
    public class Amount
    {
        public float Min { get; set; }
        public float Max { get; set; }
        public float RawCurrent { get; set; }
        public float Sequence { get; set; }
        public bool Unlimited { get; set; }
        public bool Overflow { get; set; }
        public bool Underflow { get; set; }
    }

    public class Health : Amount
    {
    }

    public class Energy : Amount
    {
    }

    public class ItemAmount : Amount
    {
        public Item Item { get; set; }
        public float Chance { get; set; }
    }

    public class Skill : Amount
    {
        public SkillType Type { get; set; }
        public bool IsHidden { get; set; }
    }
}
