/*
 * Records a unit using a skill, with a float cooldown and a ushort timestamp. It has the same
 * members as CombatSetCooldownDto, but its constructor takes them in a different order, so check
 * argument order when calling the member-wise constructor.
 */
using System;

namespace ClientInterface.Generated
{
    [Serializable]
    public class CombatSkillUsedDto
    {
        public int UnitId { get; set; }
        public int SkillId { get; set; }
        public float Cooldown { get; set; }
        public ushort Timestamp { get; set; }

        public CombatSkillUsedDto(
            int unitId,
            int skillId,
            float cooldown,
            ushort timestamp
        )
        {
            UnitId = unitId;
            SkillId = skillId;
            Cooldown = cooldown;
            Timestamp = timestamp;
        }

        public CombatSkillUsedDto()
        {
        }

        /// <summary>
        /// All members are value types, so this copy is fully independent of the source.
        /// </summary>
        public CombatSkillUsedDto(CombatSkillUsedDto dto)
        {
            UnitId = dto.UnitId;
            SkillId = dto.SkillId;
            Cooldown = dto.Cooldown;
            Timestamp = dto.Timestamp;
        }

        public CombatSkillUsedDto Clone() => new CombatSkillUsedDto(this);
    }

}
