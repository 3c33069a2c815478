/*
 * Captures a combat scene's state: durations, the encounter data, start and reward flags, end
 * results, the average mob level and an enqueued encounter. Value members are copied by
 * assignment. Encounter and EnqueuedEncounter are replaced, when non-null, by what their own Clone
 * returns instead of the source's references.
 */
using System;

namespace ClientInterface.Generated
{
    [Serializable]
    public class CombatSceneStateDto
    {
        public int CombatDuration { get; set; }
        public FlattenedEncounterDataDto Encounter { get; set; }
        public bool HasStarted { get; set; }
        public int EndHp { get; set; }
        public int WinnerTeam { get; set; }
        public int EndTotalXp { get; set; }
        public int TotalDuration { get; set; }
        public bool SentRewards { get; set; }
        public int AverageMobLevel { get; set; }
        public EnqueuedEncounterDto EnqueuedEncounter { get; set; }

        public CombatSceneStateDto(
            int combatDuration,
            FlattenedEncounterDataDto encounter,
            bool hasStarted,
            int endHp,
            int winnerTeam,
            int endTotalXp,
            int totalDuration,
            bool sentRewards,
            int averageMobLevel,
            EnqueuedEncounterDto enqueuedEncounter
        )
        {
            CombatDuration = combatDuration;
            Encounter = encounter;
            HasStarted = hasStarted;
            EndHp = endHp;
            WinnerTeam = winnerTeam;
            EndTotalXp = endTotalXp;
            TotalDuration = totalDuration;
            SentRewards = sentRewards;
            AverageMobLevel = averageMobLevel;
            EnqueuedEncounter = enqueuedEncounter;
        }

        /// <summary>
        /// Leaves both flags false, every int at 0 and both nested objects null, so callers must
        /// check Encounter and EnqueuedEncounter before using them.
        /// </summary>
        public CombatSceneStateDto()
        {
        }

        public CombatSceneStateDto(CombatSceneStateDto dto)
        {
            CombatDuration = dto.CombatDuration;
            // The null checks keep an absent encounter absent instead of throwing during the copy.
            Encounter = dto.Encounter != null ? dto.Encounter.Clone() : null;
            HasStarted = dto.HasStarted;
            EndHp = dto.EndHp;
            WinnerTeam = dto.WinnerTeam;
            EndTotalXp = dto.EndTotalXp;
            TotalDuration = dto.TotalDuration;
            SentRewards = dto.SentRewards;
            AverageMobLevel = dto.AverageMobLevel;
            EnqueuedEncounter = dto.EnqueuedEncounter != null ? dto.EnqueuedEncounter.Clone() : null;
        }

        public CombatSceneStateDto Clone() => new CombatSceneStateDto(this);
    }

}
