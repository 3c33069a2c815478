/*
 * Records a hit on a target unit with a hit effect id and a ushort timestamp, so times range only
 * over 0 to 65535. The properties are numbers and a string, so the copy constructor used by Clone
 * assigns each one and the copy shares nothing changeable with the source.
 */
using System;

namespace ClientInterface.Generated
{
    [Serializable] public class CombatHitDto
    {
        #region Variables
        public int TargetUnitId { get; set; }
        public string HitEffectId { get; set; }
        public ushort Timestamp { get; set; }
        #endregion
        #region Constructors
        public CombatHitDto(int targetUnitId, string hitEffectId, ushort timestamp)
        {
            TargetUnitId = targetUnitId;
            HitEffectId = hitEffectId;
            Timestamp = timestamp;
        }
        public CombatHitDto() {}
        public CombatHitDto(CombatHitDto dto)
        {
            TargetUnitId = dto.TargetUnitId;
            HitEffectId = dto.HitEffectId;
            Timestamp = dto.Timestamp;
        }
        #endregion
        #region Copy
        public CombatHitDto Clone() { return new CombatHitDto(this); }
        #endregion
    }
}
