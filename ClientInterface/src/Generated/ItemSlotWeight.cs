/*
 * Pairs an ItemSlot enum value with an Int32 weight in a two-field message and converts it to
 * ItemSlotWeightDto and bytes. There are no nested messages, so ToDto and ToMessage copy the two
 * values straight across with no null checks. ToByteArray and DtoFromByteArray round-trip through
 * BinaryWriterSerializer and BinaryReaderSerializer using the message's Serialize.
 */
using System;
using System.IO;
using ClientInterface.Internal;

namespace ClientInterface.Generated
{
    public class ItemSlotWeight : BaseMessage
    {
        public EnumField<ItemSlot> ItemSlot { get; private set; }
        public Int32Field Weight { get; private set; }

        /// <summary>
        /// ItemSlot is field 1 and Weight is field 2, following declaration order.
        /// </summary>
        public ItemSlotWeight()
        {
            ItemSlot = new EnumField<ItemSlot>("item_slot", 1);
            RegisterField(ItemSlot);
            Weight = new Int32Field("weight", 2);
            RegisterField(Weight);
        }

        public ItemSlotWeight(
            ClientInterface.Generated.ItemSlot itemSlot,
            global::System.Int32 weight) : this()
        {
            ItemSlot.Value = itemSlot;
            Weight.Value = weight;
        }
        
        public new ItemSlotWeight Clone() => (ItemSlotWeight)InternalClone();

        public ItemSlotWeightDto ToDto() => new ItemSlotWeightDto
        {
            ItemSlot = ItemSlot.Value,
            Weight = Weight.Value
        };

        /// <summary>
        /// Reads the bytes into an empty ItemSlotWeight through Serialize with a reader, then
        /// converts the result to a DTO.
        /// </summary>
        public static ItemSlotWeightDto DtoFromByteArray(byte[] state)
        {
            var stream = new MemoryStream(state);
            var deserializer = new BinaryReaderSerializer(stream, false);
            var item = new ItemSlotWeight();
            item.Serialize(deserializer);
            return item.ToDto();
        }
    }

    [DtoExtension]
    public static class ItemSlotWeightDtoExtension
    {
        public static ItemSlotWeight ToMessage(this ItemSlotWeightDto dto) => new ItemSlotWeight(
            dto.ItemSlot,
            dto.Weight
        );

        /// <summary>
        /// The DTO is turned into a message first because Serialize is called on the message, not
        /// on the DTO.
        /// </summary>
        public static byte[] ToByteArray(this ItemSlotWeightDto dto)
        {
            var memoryStream = new MemoryStream();
            var binarySerializer = new ClientInterface.BinaryWriterSerializer(memoryStream, false);
            dto.ToMessage().Serialize(binarySerializer);
            return memoryStream.ToArray();
        }
    }
}
