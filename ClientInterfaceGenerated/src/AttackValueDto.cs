/*
 * Holds an ElementType with a whole-number amount. AttackValueRateDto has the same shape with a
 * float amount. Clone copies both value fields into a new instance.
 */
using System;

namespace ClientInterface.Generated
{
    [System.Serializable]
    public class AttackValueDto
    {
		public ElementType AttackType { get; set; }
		public int AttackAmount { get; set; }

		public AttackValueDto(ElementType attackType, int attackAmount)
		{
			AttackType = attackType;
			AttackAmount = attackAmount;
		}

		public AttackValueDto()
		{
		}

		public AttackValueDto(AttackValueDto dto)
		{
			AttackType = dto.AttackType;
			AttackAmount = dto.AttackAmount;
		}

		public AttackValueDto Clone()
		{
			return new AttackValueDto(this);
		}
    }
}
