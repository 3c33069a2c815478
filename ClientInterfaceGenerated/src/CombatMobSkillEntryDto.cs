/*
 * Pairs a skill's data with the level required for it; the copy constructor clones Skill when it
 * is present and copies the int.
 */
using System;

namespace ClientInterface.Generated
{
    [Serializable]
    public class CombatMobSkillEntryDto
    {
        public SkillDataDto Skill { get; set; }
        public int LevelRequired { get; set; }

        public CombatMobSkillEntryDto(
            SkillDataDto skill,
            int levelRequired
        )
        {
            Skill = skill;
            LevelRequired = levelRequired;
        }

        public CombatMobSkillEntryDto()
        {
        }

        public CombatMobSkillEntryDto(CombatMobSkillEntryDto dto)
        {
            // A null Skill is kept null instead of being cloned, so an entry without skill data
            // still copies without error.
            Skill = dto.Skill != null ? dto.Skill.Clone() : null;
            LevelRequired = dto.LevelRequired;
        }

        public CombatMobSkillEntryDto Clone() => new CombatMobSkillEntryDto(this);
    }

}
