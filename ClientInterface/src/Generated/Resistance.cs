/*
 * Records an amount for one ElementType and converts among the message, ResistanceDto and bytes.
 * The constructor registers type as field 1 and amount as field 2. A single Serialize method fills
 * or writes them according to the serializer passed in. Both conversions copy the two values
 * directly, with no checks on Amount.
 */
using ClientInterface;
using ClientInterface.Internal;
using System.Linq;

namespace ClientInterface.Generated
{
    public class Resistance : BaseMessage
    {
        public EnumField<global::ClientInterface.Generated.ElementType> Type { get; private set; }
        
        public Int32Field Amount { get; private set; }
        
        public Resistance()
        {
            RegisterField(Type = new EnumField<global::ClientInterface.Generated.ElementType>("type", 1));
            RegisterField(Amount = new Int32Field("amount", 2));
        }
        
        /// <summary>
        /// The this() chain creates and registers Type and Amount; without it both properties would
        /// be null when assigned below.
        /// </summary>
        public Resistance(
            global::ClientInterface.Generated.ElementType type,
            int amount
        )
        : this()
        {
            Type.Value = type;
            Amount.Value = amount;
        }
        
        /// Clone that returns the exact type instance rather than IMessage.
        public new Resistance Clone()
        {
            // Returns the concrete Resistance; because Clone is declared with new, code holding a
            // BaseMessage reference still reaches the base method.
            return (Resistance)InternalClone();
        }
        
        public global::ClientInterface.Generated.ResistanceDto ToDto()
        {
            return new global::ClientInterface.Generated.ResistanceDto
            {
                Type = Type.Value,
                Amount = Amount.Value
            };
        }
        
        public static global::ClientInterface.Generated.ResistanceDto DtoFromByteArray(byte[] state)
        {
            var stream = new System.IO.MemoryStream(state);
            var serializer = new BinaryReaderSerializer(stream, false);
            var message = new Resistance();
            message.Serialize(serializer);
            return message.ToDto();
        }
    }
    
    [DtoExtension]
    public static class ResistanceDtoExtension
    {
        public static Resistance ToMessage(this ResistanceDto dto)
        {
            return new Resistance(
              type: dto.Type,
              amount: dto.Amount
            );
        }

        public static byte[] ToByteArray(this ResistanceDto dto)
        {
            // Serialize writes into a growable MemoryStream, and ToArray copies out everything
            // written.
            var stream = new System.IO.MemoryStream();
            var serializer = new BinaryWriterSerializer(stream, false);
            dto.ToMessage().Serialize(serializer);
            return stream.ToArray();
        }
    }

}
