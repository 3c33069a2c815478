/*
 * Snapshots a unit's current and maximum hit points at a ushort timestamp, together with an
 * IsDamageTaken flag. All members are value types, so the copy constructor's assignments give a
 * fully separate copy.
 */
using System;

namespace ClientInterface.Generated
{
    [Serializable]
    public class CombatUnitStatsDto
    {
        public int UnitId { get; set; }
        public int Hp { get; set; }
        public ushort Timestamp { get; set; }
        /// <summary>
        /// Nothing here keeps Hp within 0 to MaxHp; both are plain ints stored as given.
        /// </summary>
        public int MaxHp { get; set; }
        public bool IsDamageTaken { get; set; }

        public CombatUnitStatsDto(
            int unitId,
            int hp,
            ushort timestamp,
            int maxHp,
            bool isDamageTaken
        )
        {
            UnitId = unitId;
            Hp = hp;
            Timestamp = timestamp;
            MaxHp = maxHp;
            IsDamageTaken = isDamageTaken;
        }

        public CombatUnitStatsDto()
        {
        }

        public CombatUnitStatsDto(CombatUnitStatsDto dto)
        {
            UnitId = dto.UnitId;
            Hp = dto.Hp;
            Timestamp = dto.Timestamp;
            MaxHp = dto.MaxHp;
            IsDamageTaken = dto.IsDamageTaken;
        }

        public CombatUnitStatsDto Clone() => new CombatUnitStatsDto(this);
    }

}
