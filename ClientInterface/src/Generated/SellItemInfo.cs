/*
 * Pairs a unique item Guid with an integer price and converts among the message, SellItemInfoDto
 * and bytes. The constructor registers unique_item_id as field 1 and price as field 2. Serialize
 * reads or writes both according to the serializer supplied. Price is copied as given, so zero or
 * negative values are not rejected.
 */
using ClientInterface;
using ClientInterface.Internal;
using System.Linq;

namespace ClientInterface.Generated
{
    public class SellItemInfo : BaseMessage
    {
        public GuidField UniqueItemId { get; private set; }
        
        public Int32Field Price { get; private set; }
        
        public SellItemInfo()
        {
            RegisterField(UniqueItemId = new GuidField("unique_item_id", 1));
            RegisterField(Price = new Int32Field("price", 2));
        }
        
        /// <summary>
        /// Needs this() first so UniqueItemId and Price are registered before their values are set.
        /// </summary>
        public SellItemInfo(
            System.Guid uniqueItemId,
            int price
        )
        : this()
        {
            UniqueItemId.Value = uniqueItemId;
            Price.Value = price;
        }
        
        /// Clone that returns the exact type instance rather than IMessage.
        public new SellItemInfo Clone()
        {
            return (SellItemInfo)InternalClone();
        }
        
        public global::ClientInterface.Generated.SellItemInfoDto ToDto()
        {
            return new global::ClientInterface.Generated.SellItemInfoDto
            {
                UniqueItemId = UniqueItemId.Value,
                Price = Price.Value
            };
        }
        
        public static global::ClientInterface.Generated.SellItemInfoDto DtoFromByteArray(byte[] state)
        {
            // Serialize fills an empty message from the bytes, and ToDto then copies both values
            // out.
            var stream = new System.IO.MemoryStream(state);
            var serializer = new BinaryReaderSerializer(stream, false);
            var message = new SellItemInfo();
            message.Serialize(serializer);
            return message.ToDto();
        }
    }
    
    [DtoExtension]
    public static class SellItemInfoDtoExtension
    {
        public static SellItemInfo ToMessage(this SellItemInfoDto dto)
        {
            return new SellItemInfo(
              uniqueItemId: dto.UniqueItemId,
              price: dto.Price
            );
        }

        public static byte[] ToByteArray(this SellItemInfoDto dto)
        {
            // Encoding builds a message from the DTO and serializes that, not the DTO itself.
            var stream = new System.IO.MemoryStream();
            var serializer = new BinaryWriterSerializer(stream, false);
            dto.ToMessage().Serialize(serializer);
            return stream.ToArray();
        }
    }

}
