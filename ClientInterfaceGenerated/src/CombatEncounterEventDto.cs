/*
 * Carries an action on a world encounter together with the encounter's Guid and the encounter
 * object. Clone goes through the copy constructor, which calls WorldEncounterDto.Clone on the
 * nested encounter instead of sharing it and leaves a null encounter null; the id and the action
 * are assigned directly.
 */
using System;

namespace ClientInterface.Generated
{
    [Serializable] public class CombatEncounterEventDto
    {
        #region Variables
        public Guid EncounterId { get; set; }
        public WorldEncounterDto Encounter { get; set; }
        public CombatEncounterAction Action { get; set; }
        #endregion
        #region Constructors
        public CombatEncounterEventDto(Guid encounterId, WorldEncounterDto encounter, CombatEncounterAction action)
        {
            EncounterId = encounterId;
            Encounter = encounter;
            Action = action;
        }
        public CombatEncounterEventDto() {}
        public CombatEncounterEventDto(CombatEncounterEventDto dto)
        {
            EncounterId = dto.EncounterId;
            Encounter = dto.Encounter != null ? dto.Encounter.Clone() : null;
            Action = dto.Action;
        }
        #endregion
        #region Copy
        public CombatEncounterEventDto Clone() { return new CombatEncounterEventDto(this); }
        #endregion
    }
}
