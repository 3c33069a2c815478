/*
 * Links a Rarity with an integer weight and converts among the field-based message, its DTO and
 * bytes. The constructor registers rarity as field 1 and weight as field 2. Serialize reads or
 * writes both according to the serializer type it receives. Weight is not range-checked, so zero
 * or negative values pass through unchanged.
 */
using ClientInterface;
using ClientInterface.Internal;
using System.Linq;

namespace ClientInterface.Generated
{
    public class RarityWeight : BaseMessage
    {
        public EnumField<global::ClientInterface.Generated.Rarity> Rarity { get; private set; }
        
        public Int32Field Weight { get; private set; }
        
        public RarityWeight()
        {
            RegisterField(Rarity = new EnumField<global::ClientInterface.Generated.Rarity>("rarity", 1));
            RegisterField(Weight = new Int32Field("weight", 2));
        }
        
        /// <summary>
        /// Chaining to this() is what creates the Rarity and Weight fields; assigning their Value
        /// before that would hit null properties.
        /// </summary>
        public RarityWeight(
            global::ClientInterface.Generated.Rarity rarity,
            int weight
        )
        : this()
        {
            Rarity.Value = rarity;
            Weight.Value = weight;
        }
        
        /// Clone that returns the exact type instance rather than IMessage.
        public new RarityWeight Clone()
        {
            return (RarityWeight)InternalClone();
        }
        
        public global::ClientInterface.Generated.RarityWeightDto ToDto()
        {
            return new global::ClientInterface.Generated.RarityWeightDto
            {
                Rarity = Rarity.Value,
                Weight = Weight.Value
            };
        }
        
        public static global::ClientInterface.Generated.RarityWeightDto DtoFromByteArray(byte[] state)
        {
            // Serialize fills a new empty message from the reader and the result is flattened into
            // a DTO, so the returned DTO shares no field objects with any message.
            var stream = new System.IO.MemoryStream(state);
            var serializer = new BinaryReaderSerializer(stream, false);
            var message = new RarityWeight();
            message.Serialize(serializer);
            return message.ToDto();
        }
    }
    
    [DtoExtension]
    public static class RarityWeightDtoExtension
    {
        public static RarityWeight ToMessage(this RarityWeightDto dto)
        {
            return new RarityWeight(
              rarity: dto.Rarity,
              weight: dto.Weight
            );
        }

        public static byte[] ToByteArray(this RarityWeightDto dto)
        {
            var stream = new System.IO.MemoryStream();
            var serializer = new BinaryWriterSerializer(stream, false);
            dto.ToMessage().Serialize(serializer);
            return stream.ToArray();
        }
    }

}
