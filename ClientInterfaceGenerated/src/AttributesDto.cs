/*
 * Holds a full stat block: nine int stats, a WeaponStatsDto and a list of ResistanceDto.
 * BuffEffectConfigDto, AttributeDisplayInfoDto and CachedEncounterDataDto each carry one of these
 * and copy it through Clone, which goes to the copy constructor here.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ClientInterface.Generated
{
    [System.Serializable]
    public class AttributesDto
    {
		public int Health { get; set; }
		public int Attack { get; set; }
		public int Armor { get; set; }
		public int Dodge { get; set; }
		public int CriticalChance { get; set; }
		public int AttackSpeed { get; set; }
		public int Piercing { get; set; }
		public int Regeneration { get; set; }
		public int MovementSpeed { get; set; }
		public WeaponStatsDto Weapon { get; set; }
		public List<ResistanceDto> Resistances { get; set; }

		/// <summary>
		/// Stores the given weapon and list by reference, so the caller's later edits to them show
		/// up in this instance.
		/// </summary>
		public AttributesDto(int health, int attack, int armor, int dodge, int criticalChance, int attackSpeed, int piercing, int regeneration, int movementSpeed, WeaponStatsDto weapon, List<ResistanceDto> resistances)
		{
			Health = health;
			Attack = attack;
			Armor = armor;
			Dodge = dodge;
			CriticalChance = criticalChance;
			AttackSpeed = attackSpeed;
			Piercing = piercing;
			Regeneration = regeneration;
			MovementSpeed = movementSpeed;
			Weapon = weapon;
			Resistances = resistances;
		}

		public AttributesDto()
		{
		}

		public AttributesDto(AttributesDto dto)
		{
			Health = dto.Health;
			Attack = dto.Attack;
			Armor = dto.Armor;
			Dodge = dto.Dodge;
			CriticalChance = dto.CriticalChance;
			AttackSpeed = dto.AttackSpeed;
			Piercing = dto.Piercing;
			Regeneration = dto.Regeneration;
			MovementSpeed = dto.MovementSpeed;
			Weapon = dto.Weapon != null ? dto.Weapon.Clone() : null;
			// Builds a new list and clones each resistance. A null list stays null, but a null
			// entry inside the list throws NullReferenceException.
			Resistances = dto.Resistances != null ? dto.Resistances.Select((v) => v.Clone()).ToList() : null;
		}

		public AttributesDto Clone()
		{
			return new AttributesDto(this);
		}
    }
}
