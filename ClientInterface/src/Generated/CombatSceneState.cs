/*
 * Holds the state of a combat scene as ten registered fields: combat and total durations, a
 * flattened encounter, started and rewards-sent flags, end hp, winner team, end total xp, an
 * average mob level and an enqueued encounter. The parameterless constructor registers the fields,
 * and the value constructor fills them in. ToDto copies them out, converting the two nested
 * messages only when they are present. DtoFromByteArray reads bytes into a fresh instance and
 * returns its DTO.
 */
using ClientInterface;
using System.IO;

namespace ClientInterface.Generated
{
    public class CombatSceneState: BaseMessage
    {
        public Int32Field CombatDuration { get; private set; }
        /// <summary>
        /// Encounter and EnqueuedEncounter are the only nested messages here, and both may be null.
        /// </summary>
        public MessageField<FlattenedEncounterData> Encounter { get; private set; }
        public BoolField HasStarted { get; private set; }
        public Int32Field EndHp { get; private set; }
        public Int32Field WinnerTeam { get; private set; }
        public Int32Field EndTotalXp { get; private set; }
        public Int32Field TotalDuration { get; private set; }
        public BoolField SentRewards { get; private set; }
        public Int32Field AverageMobLevel { get; private set; }
        public MessageField<EnqueuedEncounter> EnqueuedEncounter { get; private set; }
        
        public CombatSceneState()
        {
            // Fields are numbered 1 to 10 in the same order as the properties and the value
            // constructor's parameters.
            RegisterField(CombatDuration = new Int32Field("combat_duration", 1));
            RegisterField(Encounter = new MessageField<ClientInterface.Generated.FlattenedEncounterData>("encounter", 2));
            RegisterField(HasStarted = new BoolField("has_started", 3));
            RegisterField(EndHp = new Int32Field("end_hp", 4));
            RegisterField(WinnerTeam = new Int32Field("winner_team", 5));
            RegisterField(EndTotalXp = new Int32Field("end_total_xp", 6));
            RegisterField(TotalDuration = new Int32Field("total_duration", 7));
            RegisterField(SentRewards = new BoolField("sent_rewards", 8));
            RegisterField(AverageMobLevel = new Int32Field("average_mob_level", 9));
            RegisterField(EnqueuedEncounter = new MessageField<ClientInterface.Generated.EnqueuedEncounter>("enqueued_encounter", 10));
        }
        
        /// <summary>
        /// Six of the parameters are int and two are bool, so swapped arguments of the same type
        /// still compile. Keep callers in this exact order. Chains to this() so the fields exist
        /// before any Value is set.
        /// </summary>
        public CombatSceneState(int combatDuration, FlattenedEncounterData encounter, bool hasStarted, int endHp, int winnerTeam, int endTotalXp, int totalDuration, bool sentRewards, int averageMobLevel, EnqueuedEncounter enqueuedEncounter) : this()
        {
            CombatDuration.Value = combatDuration;
            Encounter.Value = encounter;
            HasStarted.Value = hasStarted;
            EndHp.Value = endHp;
            WinnerTeam.Value = winnerTeam;
            EndTotalXp.Value = endTotalXp;
            TotalDuration.Value = totalDuration;
            SentRewards.Value = sentRewards;
            AverageMobLevel.Value = averageMobLevel;
            EnqueuedEncounter.Value = enqueuedEncounter;
        }

        public CombatSceneState Clone()
        {
            return (CombatSceneState)InternalClone();
        }

        public CombatSceneStateDto ToDto()
        {
            // Scalars are copied directly. Each nested message becomes a DTO through its own
            // ToDto, or null when unset.
            return new CombatSceneStateDto
            {
                CombatDuration = CombatDuration.Value,
                Encounter = Encounter.Value != null ? Encounter.Value.ToDto() : null,
                HasStarted = HasStarted.Value,
                EndHp = EndHp.Value,
                WinnerTeam = WinnerTeam.Value,
                EndTotalXp = EndTotalXp.Value,
                TotalDuration = TotalDuration.Value,
                SentRewards = SentRewards.Value,
                AverageMobLevel = AverageMobLevel.Value,
                EnqueuedEncounter = EnqueuedEncounter.Value != null ? EnqueuedEncounter.Value.ToDto() : null
            };
        }

        public static CombatSceneStateDto DtoFromByteArray(byte[] state)
        {
            // The bytes are read into an empty scene state through Serialize, and the filled state
            // is then converted.
            var stream = new MemoryStream(state);
            var serializer = new BinaryReaderSerializer(stream, false);
            var original = new CombatSceneState();
            original.Serialize(serializer);
            return original.ToDto();
        }
    }
}
