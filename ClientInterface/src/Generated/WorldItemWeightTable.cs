/*
 * Describes one weight table as a four-field message (an id, rarity weights, item-slot weights and
 * a total weight amount) and converts it to a DTO and to bytes. The two weight lists convert
 * element by element through RarityWeight's and ItemSlotWeight's own converters; the id and the
 * total are copied directly. Nothing here computes or checks TotalWeightAmount against the listed
 * weights, so it is carried exactly as set. WorldItemWeights holds lists of these tables and
 * converts each one through the methods here.
 */
using ClientInterface.Internal;

namespace ClientInterface.Generated
{
    public class WorldItemWeightTable : BaseMessage
    {
        public StringField Id { get; private set; }
        public RepeatedMessageField<RarityWeight> RarityWeights { get; private set; }
        /// <summary>
        /// The property is spelled ItemslotWeights, while its element type is ItemSlotWeight.
        /// Renaming it means updating the uses in ToDto and in the DTO mapping.
        /// </summary>
        public RepeatedMessageField<ItemSlotWeight> ItemslotWeights { get; private set; }
        public Int32Field TotalWeightAmount { get; private set; }
        public WorldItemWeightTable()
        {
            RegisterField(Id = new StringField("id", 1));
            RegisterField(RarityWeights = new RepeatedMessageField<RarityWeight>("rarity_weights", 2));
            RegisterField(ItemslotWeights = new RepeatedMessageField<ItemSlotWeight>("itemslot_weights", 3));
            RegisterField(TotalWeightAmount = new Int32Field("total_weight_amount", 4));
        }

        /// <summary>
        /// Arguments run in the order id, rarity weights, slot weights, total, and ToMessage relies
        /// on that order. The two lists have different element types, so swapping them would not
        /// compile.
        /// </summary>
        public WorldItemWeightTable(string id, System.Collections.Generic.List<RarityWeight> rarityWeights, System.Collections.Generic.List<ItemSlotWeight> itemslotWeights, int totalWeightAmount) : this()
        {
            Id.Value = id;
            RarityWeights.Value = rarityWeights;
            ItemslotWeights.Value = itemslotWeights;
            TotalWeightAmount.Value = totalWeightAmount;
        }

        public WorldItemWeightTable Clone()
        {
            return (WorldItemWeightTable)InternalClone();
        }

        /// <summary>
        /// For example, two rarity weights, three slot weights and a total of 100 give a DTO with
        /// the same id, two and three converted entries in order, and 100. A null list yields null.
        /// </summary>
        public WorldItemWeightTableDto ToDto()
        {
            return new WorldItemWeightTableDto
            {
                Id = Id.Value,
                RarityWeights = RarityWeights.Value != null ? new System.Collections.Generic.List<RarityWeightDto>(System.Linq.Enumerable.Select(RarityWeights.Value, v => v.ToDto())) : null,
                ItemslotWeights = ItemslotWeights.Value != null ? new System.Collections.Generic.List<ItemSlotWeightDto>(System.Linq.Enumerable.Select(ItemslotWeights.Value, v => v.ToDto())) : null,
                TotalWeightAmount = TotalWeightAmount.Value,
            };
        }

        public static WorldItemWeightTableDto DtoFromByteArray(byte[] state)
        {
            System.IO.MemoryStream MemoryStream = new System.IO.MemoryStream(state);
            BinaryReaderSerializer Serializer = new BinaryReaderSerializer(MemoryStream, false);
            WorldItemWeightTable Msg = new WorldItemWeightTable();
            Msg.Serialize(Serializer);
            return Msg.ToDto();
        }
    }

    [DtoExtension]
    public static class WorldItemWeightTableDtoExtension
    {
        /// <summary>
        /// Builds new message lists from the DTO lists, so later edits to the DTO's lists do not
        /// reach the message.
        /// </summary>
        public static WorldItemWeightTable ToMessage(this WorldItemWeightTableDto dto)
        {
            return new WorldItemWeightTable(dto.Id, dto.RarityWeights != null ? new System.Collections.Generic.List<RarityWeight>(System.Linq.Enumerable.Select(dto.RarityWeights, v => v.ToMessage())) : null, dto.ItemslotWeights != null ? new System.Collections.Generic.List<ItemSlotWeight>(System.Linq.Enumerable.Select(dto.ItemslotWeights, v => v.ToMessage())) : null, dto.TotalWeightAmount);
        }

        public static byte[] ToByteArray(this WorldItemWeightTableDto dto)
        {
            System.IO.MemoryStream MemoryStream = new System.IO.MemoryStream();
            BinaryWriterSerializer Serializer = new BinaryWriterSerializer(MemoryStream, false);
            WorldItemWeightTable Msg = dto.ToMessage();
            Msg.Serialize(Serializer);
            return MemoryStream.ToArray();
        }
    }
}
