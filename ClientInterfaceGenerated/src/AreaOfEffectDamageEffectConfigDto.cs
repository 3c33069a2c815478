/*
 * Wraps one AttackMultiplierValueDto as the damage multiplier. Copying clones that value, whose
 * fields are two enums and a float, so the copy shares no state. A null stays null.
 */
using System;

namespace ClientInterface.Generated
{
    [System.Serializable]
    public class AreaOfEffectDamageEffectConfigDto
    {
		public AttackMultiplierValueDto DamageMultiplier { get; set; }

		public AreaOfEffectDamageEffectConfigDto(AttackMultiplierValueDto damageMultiplier)
		{
			DamageMultiplier = damageMultiplier;
		}

		public AreaOfEffectDamageEffectConfigDto()
		{
		}

		public AreaOfEffectDamageEffectConfigDto(AreaOfEffectDamageEffectConfigDto dto)
		{
			DamageMultiplier = dto.DamageMultiplier != null ? dto.DamageMultiplier.Clone() : null;
		}

		public AreaOfEffectDamageEffectConfigDto Clone()
		{
			return new AreaOfEffectDamageEffectConfigDto(this);
		}
    }
}
