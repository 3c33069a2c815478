/*
 * Configures a damage effect: a damage multiplier object, a special effect type, and two strings
 * for the effect's data and skill. The copy constructor runs the multiplier's own Clone when it is
 * present and assigns the other members directly.
 */
using System;

namespace ClientInterface.Generated
{
    [Serializable]
    public class DamageEffectConfigDto
    {
        public AttackMultiplierValueDto DamageMultiplier { get; set; }
        public SpecialEffectType SpecialEffect { get; set; }
        public string SpecialEffectData { get; set; }
        public string SpecialEffectSkill { get; set; }

        public DamageEffectConfigDto(
            AttackMultiplierValueDto damageMultiplier,
            SpecialEffectType specialEffect,
            string specialEffectData,
            string specialEffectSkill
        )
        {
            DamageMultiplier = damageMultiplier;
            SpecialEffect = specialEffect;
            SpecialEffectData = specialEffectData;
            SpecialEffectSkill = specialEffectSkill;
        }

        public DamageEffectConfigDto()
        {
        }

        public DamageEffectConfigDto(DamageEffectConfigDto dto)
        {
            // A null multiplier stays null, so code reading a copy must check DamageMultiplier
            // just as it would on the source.
            DamageMultiplier = dto.DamageMultiplier != null ? dto.DamageMultiplier.Clone() : null;
            SpecialEffect = dto.SpecialEffect;
            SpecialEffectData = dto.SpecialEffectData;
            SpecialEffectSkill = dto.SpecialEffectSkill;
        }

        public DamageEffectConfigDto Clone() => new DamageEffectConfigDto(this);
    }

}
