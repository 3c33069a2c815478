/*
 * Carries five floats: health, attack, minimum and maximum weapon damage, and an xp rate. Every
 * field is a value type, so Clone returns a fully independent copy.
 */
using System;

namespace ClientInterface.Generated
{
    [System.Serializable]
    public class AttributeRatesDto
    {
		public float Health { get; set; }
		public float Attack { get; set; }
		public float WeaponDamageMin { get; set; }
		public float WeaponDamageMax { get; set; }
		public float XpRate { get; set; }

		/// <summary>
		/// Stores the arguments as given; nothing here checks that WeaponDamageMin is not above
		/// WeaponDamageMax.
		/// </summary>
		public AttributeRatesDto(float health, float attack, float weaponDamageMin, float weaponDamageMax, float xpRate)
		{
			Health = health;
			Attack = attack;
			WeaponDamageMin = weaponDamageMin;
			WeaponDamageMax = weaponDamageMax;
			XpRate = xpRate;
		}

		public AttributeRatesDto()
		{
		}

		public AttributeRatesDto(AttributeRatesDto dto)
		{
			Health = dto.Health;
			Attack = dto.Attack;
			WeaponDamageMin = dto.WeaponDamageMin;
			WeaponDamageMax = dto.WeaponDamageMax;
			XpRate = dto.XpRate;
		}

		public AttributeRatesDto Clone()
		{
			return new AttributeRatesDto(this);
		}
    }
}
