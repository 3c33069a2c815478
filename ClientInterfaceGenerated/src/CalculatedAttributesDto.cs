/*
 * Holds a unit's computed combat figures as a serializable data object: health, attack, several
 * percentage stats, weapon stats and a list of per-element resistances. The full constructor
 * stores the weapon and resistance list references exactly as passed, so the caller and the object
 * share them. The copy constructor, reached through Clone, copies every float and calls Clone on
 * the weapon and on each resistance instead of sharing them.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ClientInterface.Generated
{
    [Serializable] public class CalculatedAttributesDto
    {
        #region Variables
        public float Health { get; set; }
        public float Attack { get; set; }
        public float ArmorPercentage { get; set; }
        public float DodgePercentage { get; set; }
        public float CriticalChancePercentage { get; set; }
        public float AttackSpeedPercentage { get; set; }
        public float PiercingPercentage { get; set; }
        public float RegenerationPercentage { get; set; }
        public float MovementSpeedPercentage { get; set; }
        public WeaponStatsDto Weapon { get; set; }
        /// <summary>
        /// A null list stays null when copied, and an empty list copies to a new empty list;
        /// element order is kept because Select and ToList walk the list in sequence.
        /// </summary>
        public List<CalculatedResistanceDto> Resistances { get; set; }
        #endregion
        #region Constructors
        public CalculatedAttributesDto(float health, float attack, float armorPercentage, float dodgePercentage, float criticalChancePercentage, float attackSpeedPercentage, float piercingPercentage, float regenerationPercentage, float movementSpeedPercentage, WeaponStatsDto weapon, List<CalculatedResistanceDto> resistances)
        {
            Health = health;
            Attack = attack;
            ArmorPercentage = armorPercentage;
            DodgePercentage = dodgePercentage;
            CriticalChancePercentage = criticalChancePercentage;
            AttackSpeedPercentage = attackSpeedPercentage;
            PiercingPercentage = piercingPercentage;
            RegenerationPercentage = regenerationPercentage;
            MovementSpeedPercentage = movementSpeedPercentage;
            Weapon = weapon;
            Resistances = resistances;
        }
        /// <summary>
        /// Leaves every float at 0 and Weapon and Resistances null, giving an object whose
        /// properties can be filled in afterwards.
        /// </summary>
        public CalculatedAttributesDto() {}
        /// <summary>
        /// Throws NullReferenceException when dto is null, since it reads dto's properties without
        /// a check.
        /// </summary>
        public CalculatedAttributesDto(CalculatedAttributesDto dto)
        {
            Health = dto.Health;
            Attack = dto.Attack;
            ArmorPercentage = dto.ArmorPercentage;
            DodgePercentage = dto.DodgePercentage;
            CriticalChancePercentage = dto.CriticalChancePercentage;
            AttackSpeedPercentage = dto.AttackSpeedPercentage;
            PiercingPercentage = dto.PiercingPercentage;
            RegenerationPercentage = dto.RegenerationPercentage;
            MovementSpeedPercentage = dto.MovementSpeedPercentage;
            Weapon = dto.Weapon != null ? dto.Weapon.Clone() : null;
            Resistances = dto.Resistances != null ? dto.Resistances.Select(v => v.Clone()).ToList() : null;
        }
        #endregion
        #region Copy
        public CalculatedAttributesDto Clone() { return new CalculatedAttributesDto(this); }
        #endregion
    }
}
