/*
 * Captures one attack sequence in the combat logic: its id, a timer, charge and recovery times,
 * the source unit and skill ids, its sequence state and its targeting state. Unlike
 * CombatAttackDto, which uses ushort times, these times are floats. Clone goes through the copy
 * constructor, which assigns the numbers and SequenceState and calls
 * CombatLogicTargetingStateDto.Clone so the copy gets its own list of previous targets.
 */
using System;

namespace ClientInterface.Generated
{
    [Serializable] public class CombatLogicAttackSequenceDto
    {
        #region Variables
        public int Id { get; set; }
        public float Timer { get; set; }
        public float ChargeTime { get; set; }
        public float RecoveryTime { get; set; }
        public int SourceUnit { get; set; }
        public int SourceSkill { get; set; }
        public CombatLogicAttackSequenceState SequenceState { get; set; }
        /// <summary>
        /// Stored by reference in the full constructor; a null targeting state stays null when
        /// cloned.
        /// </summary>
        public CombatLogicTargetingStateDto TargetingState { get; set; }
        #endregion
        #region Constructors
        public CombatLogicAttackSequenceDto(int id, float timer, float chargeTime, float recoveryTime, int sourceUnit, int sourceSkill, CombatLogicAttackSequenceState sequenceState, CombatLogicTargetingStateDto targetingState)
        {
            Id = id;
            Timer = timer;
            ChargeTime = chargeTime;
            RecoveryTime = recoveryTime;
            SourceUnit = sourceUnit;
            SourceSkill = sourceSkill;
            SequenceState = sequenceState;
            TargetingState = targetingState;
        }
        public CombatLogicAttackSequenceDto() {}
        public CombatLogicAttackSequenceDto(CombatLogicAttackSequenceDto dto)
        {
            Id = dto.Id;
            Timer = dto.Timer;
            ChargeTime = dto.ChargeTime;
            RecoveryTime = dto.RecoveryTime;
            SourceUnit = dto.SourceUnit;
            SourceSkill = dto.SourceSkill;
            SequenceState = dto.SequenceState;
            TargetingState = dto.TargetingState != null ? dto.TargetingState.Clone() : null;
        }
        #endregion
        #region Copy
        public CombatLogicAttackSequenceDto Clone() { return new CombatLogicAttackSequenceDto(this); }
        #endregion
    }
}
