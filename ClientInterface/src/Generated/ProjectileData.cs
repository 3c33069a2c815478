/*
 * Carries one projectile description as a BaseMessage of eight registered fields, and converts it
 * to and from ProjectileDataDto and raw bytes. Bytes become a DTO by reading them into a fresh
 * message with BinaryReaderSerializer and then calling ToDto. A DTO becomes bytes by building a
 * message with ToMessage and writing it with BinaryWriterSerializer. Nested effects and the
 * targeting override go through their own ToDto and ToMessage, and a null list or null override
 * stays null in both directions.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ClientInterface;
using ClientInterface.Internal;







namespace ClientInterface.Generated
{
    public class ProjectileData : BaseMessage
    {
        public StringField Id { get; private set; }
        public FloatField SpawnTime { get; private set; }
        public FloatField TransportTime { get; private set; }
        public StringField VisualId { get; private set; }
        public StringField HitVisualId { get; private set; }
        public RepeatedMessageField<EffectData> Effects { get; private set; }
        public MessageField<Targeting> TargetingOverride { get; private set; }
        public BoolField CannotBeDodged { get; private set; }

        /// <summary>
        /// Registers every field with its name and a number from 1 to 8. The value constructor
        /// chains here so the field objects exist before it assigns to them.
        /// </summary>
        public ProjectileData()
        {
            RegisterField(Id = new StringField("id", 1));
            RegisterField(SpawnTime = new FloatField("spawn_time", 2));
            RegisterField(TransportTime = new FloatField("transport_time", 3));
            RegisterField(VisualId = new StringField("visual_id", 4));
            RegisterField(HitVisualId = new StringField("hit_visual_id", 5));
            RegisterField(Effects = new RepeatedMessageField<EffectData>("effects", 6));
            RegisterField(TargetingOverride = new MessageField<Targeting>("targeting_override", 7));
            RegisterField(CannotBeDodged = new BoolField("cannot_be_dodged", 8));
        }

        public ProjectileData( string id,  float spawnTime,  float transportTime,  string visualId,  string hitVisualId,  List<EffectData> effects, Targeting targetingOverride,  bool cannotBeDodged) : this()
        {
            Id.Value = id;
            SpawnTime.Value = spawnTime;
            TransportTime.Value = transportTime;
            VisualId.Value = visualId;
            HitVisualId.Value = hitVisualId;
            Effects.Value = effects;
            TargetingOverride.Value = targetingOverride;
            CannotBeDodged.Value = cannotBeDodged;
        }

        /// <summary>
        /// new hides the base Clone so callers get a ProjectileData without casting; the copy comes
        /// from InternalClone.
        /// </summary>
        public new ProjectileData Clone()
        {
            return (ProjectileData)InternalClone();
        }

        public ProjectileDataDto ToDto()
        {
            return new ProjectileDataDto
            {
                Id = Id.Value,
				SpawnTime = SpawnTime.Value,
				TransportTime = TransportTime.Value,
				VisualId = VisualId.Value,
				HitVisualId = HitVisualId.Value,
				Effects = Effects.Value != null ? Effects.Value.Select(v => v.ToDto()).ToList() : null,
				TargetingOverride = TargetingOverride.Value != null ? TargetingOverride.Value.ToDto() : null,
				CannotBeDodged = CannotBeDodged.Value
            };
        }

        /// <summary>
        /// Serialize both reads and writes, depending on the serializer it is given. With a reader
        /// it fills the registered fields of msg from state, so ToDto then sees the decoded values.
        /// </summary>
        public static ProjectileDataDto DtoFromByteArray(byte[] state)
        {
            var stream = new MemoryStream(state);
            var serializer = new ClientInterface.BinaryReaderSerializer(stream, false);

            var msg = new ProjectileData();
            msg.Serialize(serializer);
            return msg.ToDto();
        }
    }

    [DtoExtension]
    public static class ProjectileDataDtoExtension
    {
        /// <summary>
        /// Builds the message through the value constructor, converting each effect DTO and the
        /// targeting DTO with ToMessage.
        /// </summary>
        public static ProjectileData ToMessage(this ProjectileDataDto dto)
        {
            return new ProjectileData
            (
                id : dto.Id,
				spawnTime : dto.SpawnTime,
				transportTime : dto.TransportTime,
				visualId : dto.VisualId,
				hitVisualId : dto.HitVisualId,
				effects : dto.Effects != null ? dto.Effects.Select(v => v.ToMessage()).ToList() : null,
				targetingOverride : dto.TargetingOverride != null ? dto.TargetingOverride.ToMessage() : null,
				cannotBeDodged : dto.CannotBeDodged
            );
        }

        /// <summary>
        /// ToArray copies everything written to the stream, whatever its current position.
        /// </summary>
        public static byte[] ToByteArray(this ProjectileDataDto dto)
        {
            var stream = new MemoryStream();
            var serializer = new ClientInterface.BinaryWriterSerializer(stream, false);

            var msg = dto.ToMessage();
            msg.Serialize(serializer);
            return stream.ToArray();
        }
        }
}
