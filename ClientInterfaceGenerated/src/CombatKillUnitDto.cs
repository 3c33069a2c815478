/*
 * Reports a unit's death with its id, a death duration and a timestamp, both ushort and so limited
 * to 0 to 65535. Clone runs the copy constructor, which assigns all three values, so the copy and
 * the source share no state.
 */
using System;

namespace ClientInterface.Generated
{
    [Serializable] public class CombatKillUnitDto
    {
        #region Variables
        public int UnitId { get; set; }
        public ushort DeathDuration { get; set; }
        public ushort Timestamp { get; set; }
        #endregion
        #region Constructors
        public CombatKillUnitDto(int unitId, ushort deathDuration, ushort timestamp)
        {
            UnitId = unitId;
            DeathDuration = deathDuration;
            Timestamp = timestamp;
        }
        public CombatKillUnitDto() {}
        public CombatKillUnitDto(CombatKillUnitDto dto)
        {
            UnitId = dto.UnitId;
            DeathDuration = dto.DeathDuration;
            Timestamp = dto.Timestamp;
        }
        #endregion
        #region Copy
        public CombatKillUnitDto Clone() { return new CombatKillUnitDto(this); }
        #endregion
    }
}
