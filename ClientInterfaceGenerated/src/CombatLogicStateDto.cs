/*
 * Snapshots the combat logic at one frame: the frame id, log, done flag, next id, time step, the
 * units, effects, projectiles and attack sequences, and the winning team. Clone, through the copy
 * constructor, copies the scalars, clones the log and clones every element of the four lists. Each
 * element's own Clone then copies its nested data, so neither the lists nor the elements in them
 * are shared with the original.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ClientInterface.Generated
{
    [Serializable] public class CombatLogicStateDto
    {
        #region Variables
        public int FrameId { get; set; }
        public CombatLogDto Log { get; set; }
        public bool IsDone { get; set; }
        public int NextId { get; set; }
        public float TimeStep { get; set; }
        public List<CombatLogicUnitDto> Units { get; set; }
        public List<CombatLogicEffectDto> Effects { get; set; }
        public List<CombatLogicProjectileDto> Projectiles { get; set; }
        public List<CombatLogicAttackSequenceDto> AttackSequences { get; set; }
        public byte WinnerTeam { get; set; }
        #endregion
        #region Constructors
        /// <summary>
        /// Takes the log and all four lists by reference, so later edits the caller makes to those
        /// lists show up in this state.
        /// </summary>
        public CombatLogicStateDto(int frameId, CombatLogDto log, bool isDone, int nextId, float timeStep, List<CombatLogicUnitDto> units, List<CombatLogicEffectDto> effects, List<CombatLogicProjectileDto> projectiles, List<CombatLogicAttackSequenceDto> attackSequences, byte winnerTeam)
        {
            FrameId = frameId;
            Log = log;
            IsDone = isDone;
            NextId = nextId;
            TimeStep = timeStep;
            Units = units;
            Effects = effects;
            Projectiles = projectiles;
            AttackSequences = attackSequences;
            WinnerTeam = winnerTeam;
        }
        public CombatLogicStateDto() {}
        public CombatLogicStateDto(CombatLogicStateDto dto)
        {
            FrameId = dto.FrameId;
            Log = dto.Log != null ? dto.Log.Clone() : null;
            IsDone = dto.IsDone;
            NextId = dto.NextId;
            TimeStep = dto.TimeStep;
            // Each list is rebuilt in the same order, and any list that is null in the source
            // stays null rather than becoming empty.
            Units = dto.Units != null ? dto.Units.Select(v => v.Clone()).ToList() : null;
            Effects = dto.Effects != null ? dto.Effects.Select(v => v.Clone()).ToList() : null;
            Projectiles = dto.Projectiles != null ? dto.Projectiles.Select(v => v.Clone()).ToList() : null;
            AttackSequences = dto.AttackSequences != null ? dto.AttackSequences.Select(v => v.Clone()).ToList() : null;
            WinnerTeam = dto.WinnerTeam;
        }
        #endregion
        #region Copy
        public CombatLogicStateDto Clone() { return new CombatLogicStateDto(this); }
        #endregion
    }
}
