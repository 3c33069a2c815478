/*
 * Describes one attack from a source unit: its timestamp, charge and recovery times, an animation
 * id and the skill it came from. Every property is a number or a string, so Clone copies each one
 * by assignment and the result shares nothing that can change.
 */
using System;

namespace ClientInterface.Generated
{
    [Serializable] public class CombatAttackDto
    {
        #region Variables
        public int SourceUnitId { get; set; }
        /// <summary>
        /// Timestamp, ChargeTime and RecoveryTime are ushort, so each holds only 0 to 65535, and an
        /// int value needs an explicit cast before it can be assigned here.
        /// </summary>
        public ushort Timestamp { get; set; }
        public ushort ChargeTime { get; set; }
        public ushort RecoveryTime { get; set; }
        public string AttackAnimationId { get; set; }
        public int SourceSkill { get; set; }
        #endregion
        #region Constructors
        public CombatAttackDto(int sourceUnitId, ushort timestamp, ushort chargeTime, ushort recoveryTime, string attackAnimationId, int sourceSkill)
        {
            SourceUnitId = sourceUnitId;
            Timestamp = timestamp;
            ChargeTime = chargeTime;
            RecoveryTime = recoveryTime;
            AttackAnimationId = attackAnimationId;
            SourceSkill = sourceSkill;
        }
        public CombatAttackDto() {}
        public CombatAttackDto(CombatAttackDto dto)
        {
            SourceUnitId = dto.SourceUnitId;
            Timestamp = dto.Timestamp;
            ChargeTime = dto.ChargeTime;
            RecoveryTime = dto.RecoveryTime;
            AttackAnimationId = dto.AttackAnimationId;
            SourceSkill = dto.SourceSkill;
        }
        #endregion
        #region Copy
        public CombatAttackDto Clone() { return new CombatAttackDto(this); }
        #endregion
    }
}
