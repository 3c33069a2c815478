/*
 * Holds one encounter schedule record as a message with six registered fields, and converts it to
 * and from a plain DTO and a byte array. The parameterless constructor registers the fields, and
 * the other constructor fills them afterwards, so both constructors give an instance the same
 * field set. DtoFromByteArray builds an empty message, calls Serialize with a reader-backed
 * serializer over the bytes, then converts the message with ToDto. ToByteArray goes the other way:
 * it turns the DTO into a message with ToMessage, then calls Serialize with a writer-backed
 * serializer over a memory stream.
 */
using ClientInterface.Internal;

namespace ClientInterface.Generated
{
    public class WorldEncounterSchedule : BaseMessage
    {
        public StringField Id { get; private set; }
        public Int32Field SpawnTimerMin { get; private set; }
        public Int32Field SpawnTimerMax { get; private set; }
        public Int32Field DespawnTimer { get; private set; }
        public Int32Field DespawnTimerKilled { get; private set; }
        public RepeatedStringField MobEncounterSpawns { get; private set; }
        public WorldEncounterSchedule()
        {
            // Each field is created with its snake_case name and a number unique within this
            // message, here 1 to 6. It is assigned to its property inside the RegisterField call,
            // so the property and the registered field are the same object.
            RegisterField(Id = new StringField("id", 1));
            RegisterField(SpawnTimerMin = new Int32Field("spawn_timer_min", 2));
            RegisterField(SpawnTimerMax = new Int32Field("spawn_timer_max", 3));
            RegisterField(DespawnTimer = new Int32Field("despawn_timer", 4));
            RegisterField(DespawnTimerKilled = new Int32Field("despawn_timer_killed", 5));
            RegisterField(MobEncounterSpawns = new RepeatedStringField("mob_encounter_spawns", 6));
        }

        /// <summary>
        /// Chains to this() first because the properties stay null until that registration runs;
        /// setting Value before it would throw NullReferenceException.
        /// </summary>
        public WorldEncounterSchedule(string id, int spawnTimerMin, int spawnTimerMax, int despawnTimer, int despawnTimerKilled, System.Collections.Generic.List<string> mobEncounterSpawns) : this()
        {
            Id.Value = id;
            SpawnTimerMin.Value = spawnTimerMin;
            SpawnTimerMax.Value = spawnTimerMax;
            DespawnTimer.Value = despawnTimer;
            DespawnTimerKilled.Value = despawnTimerKilled;
            MobEncounterSpawns.Value = mobEncounterSpawns;
        }

        public WorldEncounterSchedule Clone()
        {
            // The cast throws InvalidCastException if InternalClone returns an object of another
            // type.
            return (WorldEncounterSchedule)InternalClone();
        }

        /// <summary>
        /// Copies each field's Value into a new DTO. The string list is copied into a new List, so
        /// the DTO and the message do not share one list object. A null list stays null and an
        /// empty list stays empty.
        /// </summary>
        public WorldEncounterScheduleDto ToDto()
        {
            return new WorldEncounterScheduleDto
            {
                Id = Id.Value,
                SpawnTimerMin = SpawnTimerMin.Value,
                SpawnTimerMax = SpawnTimerMax.Value,
                DespawnTimer = DespawnTimer.Value,
                DespawnTimerKilled = DespawnTimerKilled.Value,
                MobEncounterSpawns = MobEncounterSpawns.Value != null ? new System.Collections.Generic.List<string>(MobEncounterSpawns.Value) : null,
            };
        }

        public static WorldEncounterScheduleDto DtoFromByteArray(byte[] state)
        {
            // A null state makes the MemoryStream constructor throw ArgumentNullException before
            // any field is touched.
            System.IO.MemoryStream MemoryStream = new System.IO.MemoryStream(state);
            BinaryReaderSerializer Serializer = new BinaryReaderSerializer(MemoryStream, false);
            WorldEncounterSchedule Msg = new WorldEncounterSchedule();
            Msg.Serialize(Serializer);
            return Msg.ToDto();
        }
    }

    [DtoExtension]
    public static class WorldEncounterScheduleDtoExtension
    {
        public static WorldEncounterSchedule ToMessage(this WorldEncounterScheduleDto dto)
        {
            // Passes a fresh copy of the DTO's list, so later changes to dto.MobEncounterSpawns do
            // not reach the message; a null list is passed on as null.
            return new WorldEncounterSchedule(dto.Id, dto.SpawnTimerMin, dto.SpawnTimerMax, dto.DespawnTimer, dto.DespawnTimerKilled, dto.MobEncounterSpawns != null ? new System.Collections.Generic.List<string>(dto.MobEncounterSpawns) : null);
        }

        public static byte[] ToByteArray(this WorldEncounterScheduleDto dto)
        {
            System.IO.MemoryStream MemoryStream = new System.IO.MemoryStream();
            BinaryWriterSerializer Serializer = new BinaryWriterSerializer(MemoryStream, false);
            WorldEncounterSchedule Msg = dto.ToMessage();
            Msg.Serialize(Serializer);
            // ToArray returns only the bytes written, not the stream's whole internal buffer.
            return MemoryStream.ToArray();
        }
    }
}
