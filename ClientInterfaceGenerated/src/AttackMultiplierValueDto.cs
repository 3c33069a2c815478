/*
 * Carries an ElementType, a float multiplier and an EffectScaleType.
 * AreaOfEffectDamageEffectConfigDto copies it through Clone, which goes to the copy constructor
 * here.
 */
using System;

namespace ClientInterface.Generated
{
    [System.Serializable]
    public class AttackMultiplierValueDto
    {
		public ElementType AttackType { get; set; }
		public float AttackMultiplier { get; set; }
		public EffectScaleType AttackScaleType { get; set; }

		public AttackMultiplierValueDto(ElementType attackType, float attackMultiplier, EffectScaleType attackScaleType)
		{
			AttackType = attackType;
			AttackMultiplier = attackMultiplier;
			AttackScaleType = attackScaleType;
		}

		public AttackMultiplierValueDto()
		{
		}

		/// <summary>
		/// Throws NullReferenceException if dto is null. Every field is a value type, so this copy
		/// is complete.
		/// </summary>
		public AttackMultiplierValueDto(AttackMultiplierValueDto dto)
		{
			AttackType = dto.AttackType;
			AttackMultiplier = dto.AttackMultiplier;
			AttackScaleType = dto.AttackScaleType;
		}

		public AttackMultiplierValueDto Clone()
		{
			return new AttackMultiplierValueDto(this);
		}
    }
}
