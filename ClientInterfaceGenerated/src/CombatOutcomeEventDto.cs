/*
 * Carries a fight's result: a win flag, gold and experience amounts, loot items and the names of
 * mobs killed, and can copy itself. Loot items are cloned one by one, while MobsKilled gets a new
 * list holding the same strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ClientInterface.Generated
{
    [Serializable]
    public class CombatOutcomeEventDto
    {
        public bool Winner { get; set; }
        public int Gold { get; set; }
        public int Xp { get; set; }
        public List<ItemDto> Loot { get; set; }
        public List<string> MobsKilled { get; set; }

        public CombatOutcomeEventDto(
            bool winner,
            int gold,
            int xp,
            List<ItemDto> loot,
            List<string> mobsKilled
        )
        {
            Winner = winner;
            Gold = gold;
            Xp = xp;
            Loot = loot;
            MobsKilled = mobsKilled;
        }

        public CombatOutcomeEventDto()
        {
        }

        public CombatOutcomeEventDto(CombatOutcomeEventDto dto)
        {
            Winner = dto.Winner;
            Gold = dto.Gold;
            Xp = dto.Xp;
            Loot = dto.Loot != null ? dto.Loot.Select(v => v.Clone()).ToList() : null;
            // ToList makes a separate list, so editing one copy's list of names leaves the other
            // untouched; the string values themselves are shared.
            MobsKilled = dto.MobsKilled != null ? dto.MobsKilled.ToList() : null;
        }

        public CombatOutcomeEventDto Clone() => new CombatOutcomeEventDto(this);
    }

}
