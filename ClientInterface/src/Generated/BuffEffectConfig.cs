/*
 * Holds an enum value, a nested Attributes message, a string and a float, converting to and from a
 * DTO and bytes. The nested Attributes is converted through its own ToDto and ToMessage, and a
 * missing Attributes stays null in both directions.
 */
using System.Linq;
using ClientInterface;

namespace ClientInterface.Generated {
    public class BuffEffectConfig : BaseMessage {

        public EnumField<BuffEffectType> BuffEffectType {get; private set;}

        public MessageField<Attributes> Buff {get; private set;}

        public StringField DotVisualId {get; private set;}

        public FloatField BuffLength {get; private set;}

        public BuffEffectConfig() {
            RegisterField(this.BuffEffectType = new EnumField<BuffEffectType>("buff_effect_type", 1));
            RegisterField(this.Buff = new MessageField<Attributes>("buff", 2));
            RegisterField(this.DotVisualId = new StringField("dot_visual_id", 3));
            RegisterField(this.BuffLength = new FloatField("buff_length", 4));
        }

        public BuffEffectConfig(BuffEffectType buffEffectType, Attributes buff, string dotVisualId, float buffLength) : this() {
            this.BuffEffectType.Value = buffEffectType;
            this.Buff.Value = buff;
            this.DotVisualId.Value = dotVisualId;
            this.BuffLength.Value = buffLength;
        }

        public BuffEffectConfig Clone() {
            return (BuffEffectConfig) this.InternalClone();
        }

        public BuffEffectConfigDto ToDto() {
            // Buff is the only value that needs conversion. For example, a message whose Buff is
            // null yields a DTO with Buff null; otherwise the DTO gets the result of
            // Attributes.ToDto.
            return new BuffEffectConfigDto() {
                BuffEffectType = this.BuffEffectType.Value,
                Buff = this.Buff.Value != null ? this.Buff.Value.ToDto() : null,
                DotVisualId = this.DotVisualId.Value,
                BuffLength = this.BuffLength.Value
            };
        }

        /// <summary>
        /// The decoded message is converted to a DTO and then dropped, so the caller never holds
        /// the message itself.
        /// </summary>
        public static BuffEffectConfigDto DtoFromByteArray(byte[] state) {
            var s = new System.IO.MemoryStream(state);
            var serializer = new BinaryReaderSerializer(s, false);
            var instance = new BuffEffectConfig();
            instance.Serialize(serializer);
            return instance.ToDto();
        }

    }

    [ClientInterface.Internal.DtoExtension]
    public static class BuffEffectConfigDtoExtension {

        public static BuffEffectConfig ToMessage(this BuffEffectConfigDto dto) {
            // The ternary keeps a null Buff from being converted, matching ToDto, so a DTO with no
            // Buff round-trips as null.
            return new BuffEffectConfig(dto.BuffEffectType, dto.Buff != null ? dto.Buff.ToMessage() : null, dto.DotVisualId, dto.BuffLength);
        }

        public static byte[] ToByteArray(this BuffEffectConfigDto dto) {
            var s = new System.IO.MemoryStream();
            var serializer = new BinaryWriterSerializer(s, false);
            // Goes through ToMessage first, so the nested Buff is converted before serialization.
            dto.ToMessage().Serialize(serializer);
            return s.ToArray();
        }

    }


}
