/*
 * Pairs an item Guid with an integer amount and converts among the message, RemoveItemInfoDto and
 * bytes. The fields are registered as item_id (1) and amount (2). Serialize reads or writes them
 * depending on the serializer it gets. Amount passes through unchecked, so zero or negative counts
 * are kept as given.
 */
using ClientInterface;
using ClientInterface.Internal;
using System.Linq;

namespace ClientInterface.Generated
{
    public class RemoveItemInfo : BaseMessage
    {
        public GuidField ItemId { get; private set; }
        
        public Int32Field Amount { get; private set; }
        
        public RemoveItemInfo()
        {
            RegisterField(ItemId = new GuidField("item_id", 1));
            RegisterField(Amount = new Int32Field("amount", 2));
        }
        
        /// <summary>
        /// Must chain to this() so ItemId and Amount are registered before they are assigned.
        /// </summary>
        public RemoveItemInfo(
            System.Guid itemId,
            int amount
        )
        : this()
        {
            ItemId.Value = itemId;
            Amount.Value = amount;
        }
        
        /// Clone that returns the exact type instance rather than IMessage.
        public new RemoveItemInfo Clone()
        {
            return (RemoveItemInfo)InternalClone();
        }
        
        public global::ClientInterface.Generated.RemoveItemInfoDto ToDto()
        {
            return new global::ClientInterface.Generated.RemoveItemInfoDto
            {
                ItemId = ItemId.Value,
                Amount = Amount.Value
            };
        }
        
        public static global::ClientInterface.Generated.RemoveItemInfoDto DtoFromByteArray(byte[] state)
        {
            // Decodes by letting Serialize fill an empty message from the stream, then copying
            // both values into a new DTO.
            var stream = new System.IO.MemoryStream(state);
            var serializer = new BinaryReaderSerializer(stream, false);
            var message = new RemoveItemInfo();
            message.Serialize(serializer);
            return message.ToDto();
        }
    }
    
    [DtoExtension]
    public static class RemoveItemInfoDtoExtension
    {
        public static RemoveItemInfo ToMessage(this RemoveItemInfoDto dto)
        {
            return new RemoveItemInfo(
              itemId: dto.ItemId,
              amount: dto.Amount
            );
        }

        public static byte[] ToByteArray(this RemoveItemInfoDto dto)
        {
            // Encodes through ToMessage, so the DTO's two values take the same registered-field
            // path that DtoFromByteArray reads back.
            var stream = new System.IO.MemoryStream();
            var serializer = new BinaryWriterSerializer(stream, false);
            dto.ToMessage().Serialize(serializer);
            return stream.ToArray();
        }
    }

}
