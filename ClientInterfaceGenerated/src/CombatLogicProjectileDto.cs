/*
 * Holds one projectile in the combat logic: its id, timer, target and source units, the source's
 * team and level, and its projectile data. The copy constructor used by Clone assigns the numeric
 * fields and calls ProjectileDataDto.Clone on Data, keeping null as null.
 */
using System;

namespace ClientInterface.Generated
{
    [Serializable] public class CombatLogicProjectileDto
    {
        #region Variables
        public int Id { get; set; }
        public float Timer { get; set; }
        public int TargetUnit { get; set; }
        public int SourceUnit { get; set; }
        /// <summary>
        /// SourceTeam is a byte, so team numbers run only from 0 to 255, the same range as Team on
        /// CombatLogicUnitDto and WinnerTeam on CombatLogicStateDto.
        /// </summary>
        public byte SourceTeam { get; set; }
        public int SourceLevel { get; set; }
        public ProjectileDataDto Data { get; set; }
        #endregion
        #region Constructors
        public CombatLogicProjectileDto(int id, float timer, int targetUnit, int sourceUnit, byte sourceTeam, int sourceLevel, ProjectileDataDto data)
        {
            Id = id;
            Timer = timer;
            TargetUnit = targetUnit;
            SourceUnit = sourceUnit;
            SourceTeam = sourceTeam;
            SourceLevel = sourceLevel;
            Data = data;
        }
        public CombatLogicProjectileDto() {}
        public CombatLogicProjectileDto(CombatLogicProjectileDto dto)
        {
            Id = dto.Id;
            Timer = dto.Timer;
            TargetUnit = dto.TargetUnit;
            SourceUnit = dto.SourceUnit;
            SourceTeam = dto.SourceTeam;
            SourceLevel = dto.SourceLevel;
            Data = dto.Data != null ? dto.Data.Clone() : null;
        }
        #endregion
        #region Copy
        public CombatLogicProjectileDto Clone() { return new CombatLogicProjectileDto(this); }
        #endregion
    }
}
