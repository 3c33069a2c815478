/*
 * Holds one world encounter spawn as a message with seven registered fields, and converts it to a
 * DTO and to bytes. The fields are an id, a path of Vec2 points, a movement speed, an encounter
 * id, a flag, a zone and a PathSampler value. Path elements convert one by one through Vec2's own
 * ToDto and ToMessage, so how the path converts depends on those methods. DtoFromByteArray reads
 * bytes into a fresh message and then calls ToDto. ToByteArray calls ToMessage and then writes the
 * message into a memory stream.
 */
using ClientInterface.Internal;

namespace ClientInterface.Generated
{
    public class WorldEncounterSpawn : BaseMessage
    {
        public StringField Id { get; private set; }
        public RepeatedMessageField<Vec2> SpawnPath { get; private set; }
        public FloatField MovementSpeed { get; private set; }
        public StringField MobEncounterId { get; private set; }
        public BoolField QuestObjective { get; private set; }
        public Int32Field ZoneId { get; private set; }
        public EnumField<PathSampler> Sampler { get; private set; }
        public WorldEncounterSpawn()
        {
            RegisterField(Id = new StringField("id", 1));
            // The path is a repeated message field, so each element is a Vec2 message with its own
            // conversions.
            RegisterField(SpawnPath = new RepeatedMessageField<Vec2>("spawn_path", 2));
            RegisterField(MovementSpeed = new FloatField("movement_speed", 3));
            RegisterField(MobEncounterId = new StringField("mob_encounter_id", 4));
            RegisterField(QuestObjective = new BoolField("quest_objective", 5));
            RegisterField(ZoneId = new Int32Field("zone_id", 6));
            // The enum field is generic over PathSampler; ToDto copies the enum value unchanged.
            RegisterField(Sampler = new EnumField<PathSampler>("sampler", 7));
        }

        /// <summary>
        /// Runs this() first, so each property holds its registered field before Value is set. This
        /// constructor itself makes no copy of the spawnPath list.
        /// </summary>
        public WorldEncounterSpawn(string id, System.Collections.Generic.List<Vec2> spawnPath, float movementSpeed, string mobEncounterId, bool questObjective, int zoneId, PathSampler sampler) : this()
        {
            Id.Value = id;
            SpawnPath.Value = spawnPath;
            MovementSpeed.Value = movementSpeed;
            MobEncounterId.Value = mobEncounterId;
            QuestObjective.Value = questObjective;
            ZoneId.Value = zoneId;
            Sampler.Value = sampler;
        }

        public WorldEncounterSpawn Clone()
        {
            return (WorldEncounterSpawn)InternalClone();
        }

        /// <summary>
        /// Builds the DTO field by field. The path is projected through each Vec2's ToDto into a
        /// new List&lt;Vec2Dto&gt;, so a three-point path yields three converted points in the same
        /// order. A null path stays null.
        /// </summary>
        public WorldEncounterSpawnDto ToDto()
        {
            return new WorldEncounterSpawnDto
            {
                Id = Id.Value,
                SpawnPath = SpawnPath.Value != null ? new System.Collections.Generic.List<Vec2Dto>(System.Linq.Enumerable.Select(SpawnPath.Value, v => v.ToDto())) : null,
                MovementSpeed = MovementSpeed.Value,
                MobEncounterId = MobEncounterId.Value,
                QuestObjective = QuestObjective.Value,
                ZoneId = ZoneId.Value,
                Sampler = Sampler.Value,
            };
        }

        public static WorldEncounterSpawnDto DtoFromByteArray(byte[] state)
        {
            System.IO.MemoryStream MemoryStream = new System.IO.MemoryStream(state);
            BinaryReaderSerializer Serializer = new BinaryReaderSerializer(MemoryStream, false);
            WorldEncounterSpawn Msg = new WorldEncounterSpawn();
            // Msg comes from the parameterless constructor with no values assigned, so the
            // returned DTO reflects the fields as they stand after Serialize has run over the
            // input stream.
            Msg.Serialize(Serializer);
            return Msg.ToDto();
        }
    }

    [DtoExtension]
    public static class WorldEncounterSpawnDtoExtension
    {
        public static WorldEncounterSpawn ToMessage(this WorldEncounterSpawnDto dto)
        {
            // Converts each Vec2Dto with its ToMessage into a new list. The scalars and the
            // sampler pass straight into the full constructor, in its parameter order.
            return new WorldEncounterSpawn(dto.Id, dto.SpawnPath != null ? new System.Collections.Generic.List<Vec2>(System.Linq.Enumerable.Select(dto.SpawnPath, v => v.ToMessage())) : null, dto.MovementSpeed, dto.MobEncounterId, dto.QuestObjective, dto.ZoneId, dto.Sampler);
        }

        public static byte[] ToByteArray(this WorldEncounterSpawnDto dto)
        {
            System.IO.MemoryStream MemoryStream = new System.IO.MemoryStream();
            BinaryWriterSerializer Serializer = new BinaryWriterSerializer(MemoryStream, false);
            WorldEncounterSpawn Msg = dto.ToMessage();
            Msg.Serialize(Serializer);
            // Returns a copy of the written bytes rather than the stream.
            return MemoryStream.ToArray();
        }
    }
}
