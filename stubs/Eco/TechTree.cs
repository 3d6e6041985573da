// A plain stand-in for the Eco server's skills and its tech tree: the game content the mod's recipes name, not the game.
using System;
using Eco.Gameplay.Items;
using Eco.Gameplay.Objects;
using Eco.Gameplay.Skills;

namespace Eco.Gameplay.Skills
{
    public class Skill
    {
        public static readonly object MultiplicativeStrategy = new object();
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class RequiresSkillAttribute : Attribute
    {
        public RequiresSkillAttribute(Type skillType, int level)
        {
            this.SkillType = skillType;
            this.Level = level;
        }

        public Type SkillType { get; private set; }
        public int Level { get; private set; }
    }
}

namespace Eco.Mods.TechTree
{
    public class HewingSkill : Skill { }
    public class SmeltingSkill : Skill { }
    public class HewingFocusedSpeedTalent { }
    public class SmeltingFocusedSpeedTalent { }
    public class LogItem : Item { }
    public class HewnLogItem : Item { }
    public class IronIngotItem : Item { }
    public class CarpentryTableObject : WorldObject { }
    public class AnvilObject : WorldObject { }
}
