/*
 * Pairs an ElementType enum value with a float amount as a message, and converts it to and from a
 * DTO and bytes through Serialize with a reader or writer serializer.
 */
using System;
using System.Linq;
using ClientInterface;

namespace ClientInterface.Generated {
    public class CalculatedResistance : BaseMessage {

        public EnumField<ElementType> Type {get; private set;}

        public FloatField Amount {get; private set;}

        public CalculatedResistance() {
            RegisterField(this.Type = new EnumField<ElementType>("type", 1));
            RegisterField(this.Amount = new FloatField("amount", 2));
        }

        public CalculatedResistance(ElementType type, float amount) : this() {
            this.Type.Value = type;
            this.Amount.Value = amount;
        }

        public CalculatedResistance Clone() {
            return (CalculatedResistance) this.InternalClone();
        }

        /// <summary>
        /// Both values are value types, so the DTO receives copies and needs no null handling.
        /// </summary>
        public CalculatedResistanceDto ToDto() {
            return new CalculatedResistanceDto() {
                Type = this.Type.Value,
                Amount = this.Amount.Value
            };
        }

        /// <summary>
        /// Serialize on a fresh instance fills Type and Amount from the stream before ToDto reads
        /// them. A null array throws in the MemoryStream constructor.
        /// </summary>
        public static CalculatedResistanceDto DtoFromByteArray(byte[] state) {
            var s = new System.IO.MemoryStream(state);
            var serializer = new BinaryReaderSerializer(s, false);
            var instance = new CalculatedResistance();
            instance.Serialize(serializer);
            return instance.ToDto();
        }

    }

    [ClientInterface.Internal.DtoExtension]
    public static class CalculatedResistanceDtoExtension {

        public static CalculatedResistance ToMessage(this CalculatedResistanceDto dto) {
            // Positional arguments: Type first, then Amount, matching the value constructor.
            return new CalculatedResistance(dto.Type, dto.Amount);
        }

        public static byte[] ToByteArray(this CalculatedResistanceDto dto) {
            var s = new System.IO.MemoryStream();
            var serializer = new BinaryWriterSerializer(s, false);
            dto.ToMessage().Serialize(serializer);
            return s.ToArray();
        }

    }


}
