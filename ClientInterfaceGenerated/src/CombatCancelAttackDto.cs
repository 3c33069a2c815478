/*
 * Names the unit whose attack is cancelled; the copy constructor assigns the single int, so Clone
 * yields an independent object.
 */
using System;

namespace ClientInterface.Generated
{
    [Serializable] public class CombatCancelAttackDto
    {
        #region Variables
        public int SourceUnitId { get; set; }
        #endregion
        #region Constructors
        public CombatCancelAttackDto(int sourceUnitId)
        {
            SourceUnitId = sourceUnitId;
        }
        /// <summary>
        /// Leaves SourceUnitId at 0.
        /// </summary>
        public CombatCancelAttackDto() {}
        public CombatCancelAttackDto(CombatCancelAttackDto dto)
        {
            SourceUnitId = dto.SourceUnitId;
        }
        #endregion
        #region Copy
        public CombatCancelAttackDto Clone() { return new CombatCancelAttackDto(this); }
        #endregion
    }
}
