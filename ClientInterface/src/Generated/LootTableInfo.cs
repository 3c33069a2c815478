using System;

using ClientInterface;

namespace ClientInterface.Generated
{
    /// <summary>
    /// API model to pass messages for loot table
    /// </summary>
    public class LootTableInfo : BaseMessage
    {
        /// <summary>
        /// Item id.
        /// </summary>
        public StringField ItemId { get; private set; }
        /// <summary>
        /// Weight item will have while rolling for drop.
        /// </summary>
        public Int32Field ItemWeight { get; private set; }
        /// <summary>
        /// Minimum amount of item that can be dropped.
        /// </summary>
        public Int32Field ItemAmountMin { get; private set; }
        /// <summary>
        /// Maximum amount of item that can be dropped.
        /// </summary>
        public Int32Field ItemAmountMax { get; private set; }

        /// <summary>
        /// Allocates a new instance of LootTableInfo
        /// </summary>
        public LootTableInfo()
        {
            // Field numbers, not names or registration order, identify each value on the wire;
            // changing a number breaks reading bytes written with the old one.
            RegisterField(ItemId = new StringField("item_id", fieldId: 1));
            RegisterField(ItemWeight = new Int32Field("item_weight", fieldId: 2));
            RegisterField(ItemAmountMin = new Int32Field("item_amount_min", fieldId: 3));
            RegisterField(ItemAmountMax = new Int32Field("item_amount_max", fieldId: 4));
        }

        /// <summary>
        /// Allocates a new instance of LootTableInfo
        /// </summary>
        public LootTableInfo(string itemId, int itemWeight, int itemAmountMin, int itemAmountMax)
            : this()
        {
            // Values go into the fields registered by this(), so the fields exist before any
            // assignment.
            ItemId.Value = itemId;
            ItemWeight.Value = itemWeight;
            ItemAmountMin.Value = itemAmountMin;
            ItemAmountMax.Value = itemAmountMax;
        }

        /// <summary>
        /// Deep copy, using binary serialization.
        /// </summary>
        public LootTableInfo Clone()
        {
            // The copy is made by serializing and reading back, so only registered fields carry
            // over.
            return (LootTableInfo)InternalClone();
        }

        /// <summary>
        /// Convert to Dto representation.
        /// </summary>
        public LootTableInfoDto ToDto()
        {
            return new LootTableInfoDto
            {
                ItemId = this.ItemId.Value,
                ItemWeight = this.ItemWeight.Value,
                ItemAmountMin = this.ItemAmountMin.Value,
                ItemAmountMax = this.ItemAmountMax.Value
            };
        }

        /// <summary>
        /// Convert state array to Dto representation.
        /// </summary>
        public static LootTableInfoDto DtoFromByteArray(byte[] state)
        {
            // The false flag is passed the same way by every reader and writer here; keep both
            // sides matching.
            var ms = new System.IO.MemoryStream(state);
            var serializer = new BinaryReaderSerializer(ms, false);
            var message = new LootTableInfo();
            // The same Serialize call reads or writes depending on the serializer given, so one
            // field list serves both directions.
            message.Serialize(serializer);
            return message.ToDto();
        }
    }
}
