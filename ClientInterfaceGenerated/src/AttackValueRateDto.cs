/*
 * Has the same shape as AttackValueDto, but the amount is a float, so fractional amounts such as
 * 0.25 fit. Clone copies the enum and the float into a new instance that shares nothing.
 */
using System;

namespace ClientInterface.Generated
{
    [System.Serializable]
    public class AttackValueRateDto
    {
		public ElementType AttackType { get; set; }
		public float AttackAmount { get; set; }

		public AttackValueRateDto(ElementType attackType, float attackAmount)
		{
			AttackType = attackType;
			AttackAmount = attackAmount;
		}

		public AttackValueRateDto()
		{
		}

		public AttackValueRateDto(AttackValueRateDto dto)
		{
			AttackType = dto.AttackType;
			AttackAmount = dto.AttackAmount;
		}

		public AttackValueRateDto Clone()
		{
			return new AttackValueRateDto(this);
		}
    }
}
