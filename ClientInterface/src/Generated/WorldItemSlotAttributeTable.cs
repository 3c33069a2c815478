/*
 * Pairs one ItemSlot value with a list of attribute weights in a two-field message, and converts
 * it to a DTO and to bytes. The slot value is copied as is in both directions, while each
 * AttributeWeight converts through its own ToDto or ToMessage. WorldItemAttributesTable holds
 * lists of this type, so its conversions call these ToDto and ToMessage methods for each element.
 * DtoFromByteArray reads bytes into an empty message and returns its DTO; ToByteArray builds a
 * message from the DTO and returns the bytes written.
 */
using ClientInterface.Internal;

namespace ClientInterface.Generated
{
    public class WorldItemSlotAttributeTable : BaseMessage
    {
        /// <summary>
        /// The property shares its name with the enum. In expressions ItemSlot means the property,
        /// while in EnumField&lt;ItemSlot&gt; and in the constructor parameter it means the enum
        /// type.
        /// </summary>
        public EnumField<ItemSlot> ItemSlot { get; private set; }
        public RepeatedMessageField<AttributeWeight> AttributeWeights { get; private set; }
        public WorldItemSlotAttributeTable()
        {
            RegisterField(ItemSlot = new EnumField<ItemSlot>("item_slot", 1));
            RegisterField(AttributeWeights = new RepeatedMessageField<AttributeWeight>("attribute_weights", 2));
        }

        /// <summary>
        /// Chains to this() so both fields are registered before their values are set.
        /// </summary>
        public WorldItemSlotAttributeTable(ItemSlot itemSlot, System.Collections.Generic.List<AttributeWeight> attributeWeights) : this()
        {
            ItemSlot.Value = itemSlot;
            AttributeWeights.Value = attributeWeights;
        }

        public WorldItemSlotAttributeTable Clone()
        {
            return (WorldItemSlotAttributeTable)InternalClone();
        }

        /// <summary>
        /// The slot value is copied without checks. An empty weight list becomes an empty DTO list,
        /// and null stays null.
        /// </summary>
        public WorldItemSlotAttributeTableDto ToDto()
        {
            return new WorldItemSlotAttributeTableDto
            {
                ItemSlot = ItemSlot.Value,
                AttributeWeights = AttributeWeights.Value != null ? new System.Collections.Generic.List<AttributeWeightDto>(System.Linq.Enumerable.Select(AttributeWeights.Value, v => v.ToDto())) : null,
            };
        }

        public static WorldItemSlotAttributeTableDto DtoFromByteArray(byte[] state)
        {
            System.IO.MemoryStream MemoryStream = new System.IO.MemoryStream(state);
            BinaryReaderSerializer Serializer = new BinaryReaderSerializer(MemoryStream, false);
            WorldItemSlotAttributeTable Msg = new WorldItemSlotAttributeTable();
            Msg.Serialize(Serializer);
            return Msg.ToDto();
        }
    }

    [DtoExtension]
    public static class WorldItemSlotAttributeTableDtoExtension
    {
        /// <summary>
        /// Passes dto.ItemSlot through unchanged together with a new list of converted weights, so
        /// the DTO's list is not shared with the message.
        /// </summary>
        public static WorldItemSlotAttributeTable ToMessage(this WorldItemSlotAttributeTableDto dto)
        {
            return new WorldItemSlotAttributeTable(dto.ItemSlot, dto.AttributeWeights != null ? new System.Collections.Generic.List<AttributeWeight>(System.Linq.Enumerable.Select(dto.AttributeWeights, v => v.ToMessage())) : null);
        }

        public static byte[] ToByteArray(this WorldItemSlotAttributeTableDto dto)
        {
            System.IO.MemoryStream MemoryStream = new System.IO.MemoryStream();
            BinaryWriterSerializer Serializer = new BinaryWriterSerializer(MemoryStream, false);
            WorldItemSlotAttributeTable Msg = dto.ToMessage();
            Msg.Serialize(Serializer);
            return MemoryStream.ToArray();
        }
    }
}
