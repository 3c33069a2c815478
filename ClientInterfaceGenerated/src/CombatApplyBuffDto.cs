/*
 * Records a buff being applied to a target unit, with a numeric buff id, a string buff info id and
 * a ushort timestamp that holds only 0 to 65535. Every property is a number or a string, so the
 * copy constructor behind Clone assigns them directly and the copy shares no changeable state with
 * the source.
 */
using System;

namespace ClientInterface.Generated
{
    [Serializable] public class CombatApplyBuffDto
    {
        #region Variables
        public int BuffId { get; set; }
        public string BuffInfoId { get; set; }
        public ushort Timestamp { get; set; }
        public int TargetUnitId { get; set; }
        #endregion
        #region Constructors
        public CombatApplyBuffDto(int buffId, string buffInfoId, ushort timestamp, int targetUnitId)
        {
            BuffId = buffId;
            BuffInfoId = buffInfoId;
            Timestamp = timestamp;
            TargetUnitId = targetUnitId;
        }
        public CombatApplyBuffDto() {}
        public CombatApplyBuffDto(CombatApplyBuffDto dto)
        {
            BuffId = dto.BuffId;
            BuffInfoId = dto.BuffInfoId;
            Timestamp = dto.Timestamp;
            TargetUnitId = dto.TargetUnitId;
        }
        #endregion
        #region Copy
        public CombatApplyBuffDto Clone() { return new CombatApplyBuffDto(this); }
        #endregion
    }
}
