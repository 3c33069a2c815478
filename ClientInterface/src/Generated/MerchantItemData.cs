using System;

using ClientInterface;

namespace ClientInterface.Generated
{
    /// <summary>
    /// Data for a specified item of a merchant.
    /// </summary>
    public class MerchantItemData : BaseMessage
    {
        /// <summary>
        /// The item which can be bought.
        /// </summary>
        public MessageField<Item> Item { get; private set; }
        /// <summary>
        /// The amount of currency required to buy the item.
        /// </summary>
        public Int32Field Cost { get; private set; }
        /// <summary>
        /// The type of currency the item is bought with.
        /// </summary>
        public EnumField<CurrencyType> CurrencyType { get; private set; }
        /// <summary>
        /// Stock data about this item.
        /// </summary>
        public MessageField<MerchantStockData> StockData { get; private set; }

        /// <summary>
        /// Allocates a new instance of MerchantItemData
        /// </summary>
        public MerchantItemData()
        {
            // Item and StockData are nested messages and may be null; Cost and CurrencyType are
            // plain values.
            RegisterField(Item = new MessageField<Item>("item", fieldId: 1));
            RegisterField(Cost = new Int32Field("cost", fieldId: 2));
            RegisterField(CurrencyType = new EnumField<CurrencyType>("currency_type", fieldId: 3));
            RegisterField(StockData = new MessageField<MerchantStockData>("stock_data", fieldId: 4));
        }

        /// <summary>
        /// Allocates a new instance of MerchantItemData
        /// </summary>
        public MerchantItemData(Item item, int cost, CurrencyType currencyType, MerchantStockData stockData)
            : this()
        {
            // Nested messages are held as passed, not copied.
            Item.Value = item;
            Cost.Value = cost;
            CurrencyType.Value = currencyType;
            StockData.Value = stockData;
        }

        /// <summary>
        /// Deep copy, using binary serialization.
        /// </summary>
        public MerchantItemData Clone()
        {
            // Copy goes through serialization, so nested Item and StockData are copied too.
            return (MerchantItemData)InternalClone();
        }

        /// <summary>
        /// Convert to Dto representation.
        /// </summary>
        public MerchantItemDataDto ToDto()
        {
            return new MerchantItemDataDto
            {
                Item = this.Item.Value != null ? this.Item.Value.ToDto() : null,
                Cost = this.Cost.Value,
                CurrencyType = this.CurrencyType.Value,
                StockData = this.StockData.Value != null ? this.StockData.Value.ToDto() : null
            };
        }

        /// <summary>
        /// Convert state array to Dto representation.
        /// </summary>
        public static MerchantItemDataDto DtoFromByteArray(byte[] state)
        {
            // Bytes must match this field layout, including the nested messages.
            var ms = new System.IO.MemoryStream(state);
            var serializer = new BinaryReaderSerializer(ms, false);
            var message = new MerchantItemData();
            message.Serialize(serializer);
            return message.ToDto();
        }
    }
}
