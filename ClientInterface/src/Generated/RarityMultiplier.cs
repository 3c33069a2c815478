/*
 * Carries a Rarity together with two float balancer values and converts among this field-based
 * message, its RarityMultiplierDto and a byte array. The constructor registers the three fields by
 * name and number. One Serialize call either fills them from a BinaryReaderSerializer or writes
 * them to a BinaryWriterSerializer. Every conversion copies the values one to one, with no scaling
 * or checks on the floats.
 */
using ClientInterface;
using ClientInterface.Internal;
using System.Linq;

namespace ClientInterface.Generated
{
    public class RarityMultiplier : BaseMessage
    {
        public EnumField<global::ClientInterface.Generated.Rarity> Rarity { get; private set; }
        
        public FloatField MultiplierBalancer { get; private set; }
        
        public FloatField NegativeBalancer { get; private set; }
        
        public RarityMultiplier()
        {
            RegisterField(Rarity = new EnumField<global::ClientInterface.Generated.Rarity>("rarity", 1));
            RegisterField(MultiplierBalancer = new FloatField("multiplier_balancer", 2));
            RegisterField(NegativeBalancer = new FloatField("negative_balancer", 3));
        }
        
        /// <summary>
        /// Runs the parameterless constructor first, so Rarity, MultiplierBalancer and
        /// NegativeBalancer are registered before any value is stored in them.
        /// </summary>
        public RarityMultiplier(
            global::ClientInterface.Generated.Rarity rarity,
            float multiplierBalancer,
            float negativeBalancer
        )
        : this()
        {
            Rarity.Value = rarity;
            MultiplierBalancer.Value = multiplierBalancer;
            NegativeBalancer.Value = negativeBalancer;
        }
        
        /// Clone that returns the exact type instance rather than IMessage.
        public new RarityMultiplier Clone()
        {
            // Gives callers the concrete RarityMultiplier type without a cast at the call site;
            // the cast is applied to whatever InternalClone returns.
            return (RarityMultiplier)InternalClone();
        }
        
        public global::ClientInterface.Generated.RarityMultiplierDto ToDto()
        {
            return new global::ClientInterface.Generated.RarityMultiplierDto
            {
                Rarity = Rarity.Value,
                MultiplierBalancer = MultiplierBalancer.Value,
                NegativeBalancer = NegativeBalancer.Value
            };
        }
        
        public static global::ClientInterface.Generated.RarityMultiplierDto DtoFromByteArray(byte[] state)
        {
            var stream = new System.IO.MemoryStream(state);
            var serializer = new BinaryReaderSerializer(stream, false);
            var message = new RarityMultiplier();
            message.Serialize(serializer);
            return message.ToDto();
        }
    }
    
    [DtoExtension]
    public static class RarityMultiplierDtoExtension
    {
        public static RarityMultiplier ToMessage(this RarityMultiplierDto dto)
        {
            // Builds the message through the value constructor, so registration and assignment
            // happen in the same order as for any other new message.
            return new RarityMultiplier(
              rarity: dto.Rarity,
              multiplierBalancer: dto.MultiplierBalancer,
              negativeBalancer: dto.NegativeBalancer
            );
        }

        public static byte[] ToByteArray(this RarityMultiplierDto dto)
        {
            // The MemoryStream grows as Serialize writes, and ToArray returns its whole contents
            // whatever the stream's final position.
            var stream = new System.IO.MemoryStream();
            var serializer = new BinaryWriterSerializer(stream, false);
            dto.ToMessage().Serialize(serializer);
            return stream.ToArray();
        }
    }

}
