/*
 * Ties an effect to a target unit and a source unit, with a float progress value and its effect
 * data. The copy constructor behind Clone assigns the ids and progress and calls
 * EffectDataDto.Clone for Data, so the clone does not share the data object, and a null Data stays
 * null. The full constructor keeps the passed reference.
 */
using System;

namespace ClientInterface.Generated
{
    [Serializable] public class CombatLogicEffectDto
    {
        #region Variables
        public int Id { get; set; }
        public int TargetUnitId { get; set; }
        public int SourceUnitId { get; set; }
        public float Progress { get; set; }
        public EffectDataDto Data { get; set; }
        #endregion
        #region Constructors
        public CombatLogicEffectDto(int id, int targetUnitId, int sourceUnitId, float progress, EffectDataDto data)
        {
            Id = id;
            TargetUnitId = targetUnitId;
            SourceUnitId = sourceUnitId;
            Progress = progress;
            Data = data;
        }
        public CombatLogicEffectDto() {}
        public CombatLogicEffectDto(CombatLogicEffectDto dto)
        {
            Id = dto.Id;
            TargetUnitId = dto.TargetUnitId;
            SourceUnitId = dto.SourceUnitId;
            Progress = dto.Progress;
            Data = dto.Data != null ? dto.Data.Clone() : null;
        }
        #endregion
        #region Copy
        public CombatLogicEffectDto Clone() { return new CombatLogicEffectDto(this); }
        #endregion
    }
}
