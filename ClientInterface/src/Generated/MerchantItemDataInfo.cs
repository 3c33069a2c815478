using System;
using System.Linq;

using ClientInterface;

namespace ClientInterface.Generated
{
    /// <summary>
    /// Item data for a specified merchant item.
    /// </summary>
    public class MerchantItemDataInfo : BaseMessage
    {
        /// <summary>
        /// The identifier which specifies which item can be bought from the merchant.
        /// </summary>
        public StringField ItemId { get; private set; }
        /// <summary>
        /// The amount of currency required to buy the item.
        /// </summary>
        public Int32Field Cost { get; private set; }
        /// <summary>
        /// The type of currency the item is bought with.
        /// </summary>
        public EnumField<CurrencyType> CurrencyType { get; private set; }
        /// <summary>
        /// The initial amount of items available to buy.
        /// </summary>
        public Int32Field StockLimit { get; private set; }

        /// <summary>
        /// Allocates a new instance of MerchantItemDataInfo
        /// </summary>
        public MerchantItemDataInfo()
        {
            // The wire name "itemId" is camel case while the others use underscores; only the
            // number 1 identifies it.
            RegisterField(ItemId = new StringField("itemId", fieldId: 1));
            RegisterField(Cost = new Int32Field("cost", fieldId: 2));
            // The enum is carried by its value, so renumbering CurrencyType members changes what
            // stored bytes mean.
            RegisterField(CurrencyType = new EnumField<CurrencyType>("currency_type", fieldId: 3));
            RegisterField(StockLimit = new Int32Field("stock_limit", fieldId: 4));
        }

        /// <summary>
        /// Allocates a new instance of MerchantItemDataInfo
        /// </summary>
        public MerchantItemDataInfo(string itemId, int cost, CurrencyType currencyType, int stockLimit)
            : this()
        {
            // Cost and StockLimit are not range checked; zero or negative values pass through.
            ItemId.Value = itemId;
            Cost.Value = cost;
            CurrencyType.Value = currencyType;
            StockLimit.Value = stockLimit;
        }

        /// <summary>
        /// Deep copy, using binary serialization.
        /// </summary>
        public MerchantItemDataInfo Clone()
        {
            // Copy goes through serialization, so the enum value is copied with the rest.
            return (MerchantItemDataInfo)InternalClone();
        }

        /// <summary>
        /// Convert to Dto representation.
        /// </summary>
        public MerchantItemDataInfoDto ToDto()
        {
            return new MerchantItemDataInfoDto
            {
                ItemId = this.ItemId.Value,
                Cost = this.Cost.Value,
                CurrencyType = this.CurrencyType.Value,
                StockLimit = this.StockLimit.Value
            };
        }

        /// <summary>
        /// Convert state array to Dto representation.
        /// </summary>
        public static MerchantItemDataInfoDto DtoFromByteArray(byte[] state)
        {
            // A message built from the bytes gives the Dto, so the Dto takes only the registered
            // fields.
            var ms = new System.IO.MemoryStream(state);
            var serializer = new BinaryReaderSerializer(ms, false);
            var message = new MerchantItemDataInfo();
            message.Serialize(serializer);
            return message.ToDto();
        }
    }
}
