/*
 * Records setting a unit's skill cooldown to a float value at a ushort timestamp. Every member is
 * a value type, so the copy constructor gives an independent object by plain assignment.
 */
using System;

namespace ClientInterface.Generated
{
    [Serializable]
    public class CombatSetCooldownDto
    {
        public int UnitId { get; set; }
        public float Cooldown { get; set; }
        public int SkillId { get; set; }
        /// <summary>
        /// ushort keeps Timestamp within 0 to 65535.
        /// </summary>
        public ushort Timestamp { get; set; }

        public CombatSetCooldownDto(
            int unitId,
            float cooldown,
            int skillId,
            ushort timestamp
        )
        {
            UnitId = unitId;
            Cooldown = cooldown;
            SkillId = skillId;
            Timestamp = timestamp;
        }

        public CombatSetCooldownDto()
        {
        }

        public CombatSetCooldownDto(CombatSetCooldownDto dto)
        {
            UnitId = dto.UnitId;
            Cooldown = dto.Cooldown;
            SkillId = dto.SkillId;
            Timestamp = dto.Timestamp;
        }

        public CombatSetCooldownDto Clone() => new CombatSetCooldownDto(this);
    }

}
