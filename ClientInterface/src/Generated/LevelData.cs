/*
 * Carries level progress: level, current and next-level XP, a Presented flag, a list of
 * AttributeModifier messages and a hero id. It converts these to LevelDataDto and bytes. The
 * attribute list is mapped element by element in both directions, through AttributeModifier's
 * ToDto or AttributeModifierDtoExtension.ToMessage. The other fields are copied directly. Bytes
 * are produced and read through Serialize, with a writer or with a reader on an empty LevelData.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ClientInterface.Internal;

namespace ClientInterface.Generated
{
    public class LevelData : BaseMessage
    {
        public Int32Field Level { get; private set; }
        public Int32Field CurrentXp { get; private set; }
        public Int32Field NextLevelXp { get; private set; }
        public BoolField Presented { get; private set; }
        public RepeatedMessageField<AttributeModifier> Attributes { get; private set; }
        public GuidField HeroId { get; private set; }

        /// <summary>
        /// The fields are numbered 1 to 6 in declaration order, with HeroId last at 6.
        /// </summary>
        public LevelData()
        {
            Level = new Int32Field("level", 1);
            RegisterField(Level);
            CurrentXp = new Int32Field("current_xp", 2);
            RegisterField(CurrentXp);
            NextLevelXp = new Int32Field("next_level_xp", 3);
            RegisterField(NextLevelXp);
            Presented = new BoolField("presented", 4);
            RegisterField(Presented);
            Attributes = new RepeatedMessageField<AttributeModifier>("attributes", 5);
            RegisterField(Attributes);
            HeroId = new GuidField("hero_id", 6);
            RegisterField(HeroId);
        }

        /// <summary>
        /// attributes goes straight into Attributes.Value; passing null leaves the list null, and
        /// ToDto keeps it that way.
        /// </summary>
        public LevelData(
            global::System.Int32 level,
            global::System.Int32 currentXp,
            global::System.Int32 nextLevelXp,
            global::System.Boolean presented,
            System.Collections.Generic.List<ClientInterface.Generated.AttributeModifier> attributes,
            System.Guid heroId) : this()
        {
            Level.Value = level;
            CurrentXp.Value = currentXp;
            NextLevelXp.Value = nextLevelXp;
            Presented.Value = presented;
            Attributes.Value = attributes;
            HeroId.Value = heroId;
        }
        
        public new LevelData Clone() => (LevelData)InternalClone();

        /// <summary>
        /// For example, Attributes holding two modifiers yields a new two-item AttributeModifierDto
        /// list in the same order, and null yields null. The scalar values are copied unchanged.
        /// </summary>
        public LevelDataDto ToDto() => new LevelDataDto
        {
            Level = Level.Value,
            CurrentXp = CurrentXp.Value,
            NextLevelXp = NextLevelXp.Value,
            Presented = Presented.Value,
            Attributes = Attributes.Value != null ? new List<AttributeModifierDto>(Attributes.Value.Select(v => v.ToDto())) : null,
            HeroId = HeroId.Value
        };

        public static LevelDataDto DtoFromByteArray(byte[] state)
        {
            var stream = new MemoryStream(state);
            var deserializer = new BinaryReaderSerializer(stream, false);
            var item = new LevelData();
            item.Serialize(deserializer);
            return item.ToDto();
        }
    }

    [DtoExtension]
    public static class LevelDataDtoExtension
    {
        /// <summary>
        /// Each attribute DTO becomes a message through AttributeModifierDtoExtension.ToMessage,
        /// collected into a new list in the same order.
        /// </summary>
        public static LevelData ToMessage(this LevelDataDto dto) => new LevelData(
            dto.Level,
            dto.CurrentXp,
            dto.NextLevelXp,
            dto.Presented,
            dto.Attributes != null ? new List<AttributeModifier>(dto.Attributes.Select(v => ClientInterface.Generated.AttributeModifierDtoExtension.ToMessage(v))) : null,
            dto.HeroId
        );

        /// <summary>
        /// Converts the DTO, including the whole attribute list, to a LevelData before writing it,
        /// because Serialize is called on the message.
        /// </summary>
        public static byte[] ToByteArray(this LevelDataDto dto)
        {
            var memoryStream = new MemoryStream();
            var binarySerializer = new ClientInterface.BinaryWriterSerializer(memoryStream, false);
            dto.ToMessage().Serialize(binarySerializer);
            return memoryStream.ToArray();
        }
    }
}
