using System.Collections.Generic;
using System.Globalization;
using ClientInterface.Generated;
using GrainImplementation.Extensions;
using Xunit;

namespace ClientInterface.Tests
{
    public class SkillTests
    {
        private static EffectDataDto Effect(EffectType type, byte[] data, string description)
        {
            return new EffectDataDto("e", type, data, description);
        }

        private static byte[] Buff(BuffEffectType type)
        {
            var buff = new AttributesDto { Attack = 10, Armor = -5, Resistances = new List<ResistanceDto> { new ResistanceDto(ElementType.Fire, 3) } };
            return new BuffEffectConfigDto(type, buff, "v", 4f).ToByteArray();
        }

        [Fact]
        public void BuildTakesTheServerSkillAndTheUpgradedLevel()
        {
            var skill = new SkillDataDto { Id = "fireball", Name = "Fireball", Description = "d", Cooldown = 2f, CastTime = 0.5f, Cost = 3, LevelRequirement = 4, TalentIdRequirement = "t", UpgradingAmount = 5, Icon = "i" };
            var info = skill.Build(6);
            Assert.Equal(("fireball", "Fireball", "d", "t", "i"), (info.Id, info.Name, info.Description, info.TalentRequirement, info.Icon));
            Assert.Equal((2f, 0.5f, 3, 4, 5, 6), (info.Cooldown, info.CastTime, info.Cost, info.LevelRequirement, info.UpgradingAmount, info.UpgradedAmount));
        }

        [Fact]
        public void DescriptionHasATextForEachEffect()
        {
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            var hit = new ProjectileDataDto { Id = "bolt", Effects = new List<EffectDataDto>
            {
                Effect(EffectType.Damage, new DamageEffectConfigDto(new AttackMultiplierValueDto(ElementType.Fire, 1.5f, EffectScaleType.Attack), SpecialEffectType.None, null, null).ToByteArray(), "Hits for {0}."),
                Effect(EffectType.Damage, new DamageEffectConfigDto(new AttackMultiplierValueDto(ElementType.Physical, 1f, EffectScaleType.Attack), SpecialEffectType.BleedAttackPercent, "0.25", null).ToByteArray(), " {0}, bleeds {1}."),
            } };
            var rest = new ProjectileDataDto { Id = "rain", Effects = new List<EffectDataDto>
            {
                Effect(EffectType.DamageOverTime, new DamageOverTimeEffectConfigDto(new AttackMultiplierValueDto(ElementType.Water, 0.25f, EffectScaleType.Attack), 5, 0.5f, null, null).ToByteArray(), " {0} every {1}s for {2}s."),
                Effect(EffectType.Summon, new SummonEffectConfigDto { HeroStatHeritageMultiplier = 0.5f, SecondsAlive = 10f }.ToByteArray(), " Wolf with {0}."),
                Effect(EffectType.AreaOfEffectDamage, new AreaOfEffectDamageEffectConfigDto(new AttackMultiplierValueDto(ElementType.Nature, 0.75f, EffectScaleType.Attack)).ToByteArray(), " {0} around."),
                Effect(EffectType.Buff, Buff(BuffEffectType.Buff), " Raises {0}, {1}, {2}."),
                Effect(EffectType.Buff, Buff(BuffEffectType.Debuff), " Lowers {0}, {1}, {2}."),
                Effect(EffectType.Buff, Buff(BuffEffectType.Additional), " Adds {0}."),
                Effect((EffectType)99, null, "unused"),
            } };
            var skill = new SkillDataDto { Projectiles = new List<ProjectileDataDto> { hit, hit, rest } };

            const string y = "<color=#FFDE02>";
            var stats = "attack by " + y + "10%</color>, armor by " + y + "5%</color>, fire resistance by " + y + "3%</color>.";
            var lasts = " Lasts for " + y + "4.0</color> seconds.";
            Assert.Equal(
                "Hits for " + y + "150% fire damage</color>." +
                " " + y + "100% physical damage</color>, bleeds " + y + "25%</color>." +
                " " + y + "25% water damage</color> every " + y + "0.5</color>s for " + y + "2.5</color>s." +
                " Wolf with " + y + "50%</color>. Lasts for " + y + "10.0</color> seconds." +
                " " + y + "75% nature damage</color> around." +
                " Raises " + stats + lasts +
                " Lowers " + stats + lasts +
                " Adds attack by " + y + "10</color>." + lasts +
                "-Effect desc format not set-",
                SkillExtensions.GetFinalDescription(skill));
        }
    }
}
