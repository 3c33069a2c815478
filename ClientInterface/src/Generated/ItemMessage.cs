/*
 * Wraps one nested Item in a single-field message, field "item" numbered 1. It converts to and
 * from ItemMessageDto and bytes the same way Item does, handing the inner item to Item.ToDto and
 * ItemDtoExtension.ToMessage.
 */
using System.IO;
using ClientInterface.Internal;

namespace ClientInterface.Generated
{
    public class ItemMessage : BaseMessage
    {
        public MessageField<Item> Item { get; private set; }

        public ItemMessage()
        {
            Item = new MessageField<Item>("item", 1);
            RegisterField(Item);
        }

        public ItemMessage(
            ClientInterface.Generated.Item item) : this()
        {
            Item.Value = item;
        }
        
        public new ItemMessage Clone() => (ItemMessage)InternalClone();

        /// <summary>
        /// An empty Item field gives a DTO whose Item is null; otherwise the whole nested item is
        /// converted.
        /// </summary>
        public ItemMessageDto ToDto() => new ItemMessageDto
        {
            Item = Item.Value?.ToDto()
        };

        public static ItemMessageDto DtoFromByteArray(byte[] state)
        {
            var stream = new MemoryStream(state);
            var deserializer = new BinaryReaderSerializer(stream, false);
            var item = new ItemMessage();
            item.Serialize(deserializer);
            return item.ToDto();
        }
    }

    [DtoExtension]
    public static class ItemMessageDtoExtension
    {
        /// <summary>
        /// A null inner DTO stays null instead of being passed to ItemDtoExtension.ToMessage.
        /// </summary>
        public static ItemMessage ToMessage(this ItemMessageDto dto) => new ItemMessage(
            dto.Item is null ? null : ClientInterface.Generated.ItemDtoExtension.ToMessage(dto.Item)
        );

        public static byte[] ToByteArray(this ItemMessageDto dto)
        {
            var memoryStream = new MemoryStream();
            var binarySerializer = new ClientInterface.BinaryWriterSerializer(memoryStream, false);
            dto.ToMessage().Serialize(binarySerializer);
            return memoryStream.ToArray();
        }
    }
}
