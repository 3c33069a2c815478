/*
 * Pairs a skill's id and float timer with its skill data. Clone goes through the copy constructor,
 * which copies id and timer and calls SkillDataDto.Clone on Data instead of sharing it, so
 * CombatLogicUnitDto can clone its skill list without linking the copies.
 */
using System;

namespace ClientInterface.Generated
{
    [Serializable] public class CombatLogicSkillDto
    {
        #region Variables
        public int Id { get; set; }
        public float Timer { get; set; }
        public SkillDataDto Data { get; set; }
        #endregion
        #region Constructors
        public CombatLogicSkillDto(int id, float timer, SkillDataDto data)
        {
            Id = id;
            Timer = timer;
            Data = data;
        }
        public CombatLogicSkillDto() {}
        public CombatLogicSkillDto(CombatLogicSkillDto dto)
        {
            Id = dto.Id;
            Timer = dto.Timer;
            Data = dto.Data != null ? dto.Data.Clone() : null;
        }
        #endregion
        #region Copy
        public CombatLogicSkillDto Clone() { return new CombatLogicSkillDto(this); }
        #endregion
    }
}
