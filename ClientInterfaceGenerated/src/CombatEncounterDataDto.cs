/*
 * Pairs an encounter id string with a list of mob ids. The copy constructor behind Clone builds a
 * new list with ToList, which is enough here because strings cannot change in place; the full
 * constructor stores the given list, so changes to it show through.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ClientInterface.Generated
{
    [Serializable] public class CombatEncounterDataDto
    {
        #region Variables
        public string EncounterId { get; set; }
        public List<string> Mobs { get; set; }
        #endregion
        #region Constructors
        public CombatEncounterDataDto(string encounterId, List<string> mobs)
        {
            EncounterId = encounterId;
            Mobs = mobs;
        }
        public CombatEncounterDataDto() {}
        public CombatEncounterDataDto(CombatEncounterDataDto dto)
        {
            EncounterId = dto.EncounterId;
            Mobs = dto.Mobs != null ? dto.Mobs.ToList() : null;
        }
        #endregion
        #region Copy
        public CombatEncounterDataDto Clone() { return new CombatEncounterDataDto(this); }
        #endregion
    }
}
