using System;
using System.Collections.Generic;
using System.Linq;

using ClientInterface;

namespace ClientInterface.Generated
{
    /// <summary>
    /// Data of a specified merchant.
    /// </summary>
    public class MerchantData : BaseMessage
    {
        /// <summary>
        /// Unique point of interest identifier.
        /// </summary>
        public GuidField PoiId { get; private set; }
        /// <summary>
        /// Merchant identifier.
        /// </summary>
        public StringField MerchantId { get; private set; }
        /// <summary>
        /// Cooldown duration between stock refills in minutes.
        /// </summary>
        public Int32Field StockResetCooldownsInMinutes { get; private set; }
        /// <summary>
        /// Items which can be sold by this merchant.
        /// </summary>
        public RepeatedMessageField<MerchantItemDataInfo> ItemsData { get; private set; }

        /// <summary>
        /// Allocates a new instance of MerchantData
        /// </summary>
        public MerchantData()
        {
            // The same number (3) for the cooldown in MerchantUniqueData does not link the two
            // types; each message has its own numbering.
            RegisterField(PoiId = new GuidField("poi_id", fieldId: 1));
            RegisterField(MerchantId = new StringField("merchant_id", fieldId: 2));
            RegisterField(StockResetCooldownsInMinutes = new Int32Field("stock_reset_cooldowns_in_minutes", fieldId: 3));
            // The wire name "itemsData" is camel case unlike its neighbours, yet the field number
            // alone identifies the field.
            RegisterField(ItemsData = new RepeatedMessageField<MerchantItemDataInfo>("itemsData", fieldId: 4));
        }

        /// <summary>
        /// Allocates a new instance of MerchantData
        /// </summary>
        public MerchantData(Guid poiId, string merchantId, int stockResetCooldownsInMinutes, List<MerchantItemDataInfo> itemsData)
            : this()
        {
            // Values are stored as given; a zero or negative cooldown is not rejected.
            PoiId.Value = poiId;
            MerchantId.Value = merchantId;
            StockResetCooldownsInMinutes.Value = stockResetCooldownsInMinutes;
            ItemsData.Value = itemsData;
        }

        /// <summary>
        /// Deep copy, using binary serialization.
        /// </summary>
        public MerchantData Clone()
        {
            // Copy goes through serialization, so nested item entries are copied too.
            return (MerchantData)InternalClone();
        }

        /// <summary>
        /// Convert to Dto representation.
        /// </summary>
        public MerchantDataDto ToDto()
        {
            return new MerchantDataDto
            {
                PoiId = this.PoiId.Value,
                MerchantId = this.MerchantId.Value,
                StockResetCooldownsInMinutes = this.StockResetCooldownsInMinutes.Value,
                ItemsData = this.ItemsData.Value != null ? this.ItemsData.Value.Select(v => v.ToDto()).ToList() : null
            };
        }

        /// <summary>
        /// Convert state array to Dto representation.
        /// </summary>
        public static MerchantDataDto DtoFromByteArray(byte[] state)
        {
            // Bytes must have been written with these field numbers.
            var ms = new System.IO.MemoryStream(state);
            var serializer = new BinaryReaderSerializer(ms, false);
            var message = new MerchantData();
            message.Serialize(serializer);
            return message.ToDto();
        }
    }
}
