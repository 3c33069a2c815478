using System;
using System.Collections.Generic;
using System.Linq;

using ClientInterface;

namespace ClientInterface.Generated
{
    /// <summary>
    /// Data about a specified merchant which is likely to be unique.
    /// </summary>
    public class MerchantUniqueData : BaseMessage
    {
        /// <summary>
        /// Cooldown duration between stock refills in minutes.
        /// </summary>
        public Int32Field StockResetCooldownsInMinutes { get; private set; }
        /// <summary>
        /// Items which can be sold by this merchant.
        /// </summary>
        public RepeatedMessageField<MerchantItemData> Items { get; private set; }

        /// <summary>
        /// Allocates a new instance of MerchantUniqueData
        /// </summary>
        public MerchantUniqueData()
        {
            // Numbering starts at 2 and there is no field 1; new fields must not take a number
            // other readers already give a meaning.
            RegisterField(StockResetCooldownsInMinutes = new Int32Field("stock_reset_cooldowns_in_minutes", fieldId: 2));
            RegisterField(Items = new RepeatedMessageField<MerchantItemData>("items", fieldId: 3));
        }

        /// <summary>
        /// Allocates a new instance of MerchantUniqueData
        /// </summary>
        public MerchantUniqueData(int stockResetCooldownsInMinutes, List<MerchantItemData> items)
            : this()
        {
            StockResetCooldownsInMinutes.Value = stockResetCooldownsInMinutes;
            // The list is stored as passed, and null is allowed.
            Items.Value = items;
        }

        /// <summary>
        /// Deep copy, using binary serialization.
        /// </summary>
        public MerchantUniqueData Clone()
        {
            // Copy goes through serialization, so the nested items are copied too.
            return (MerchantUniqueData)InternalClone();
        }

        /// <summary>
        /// Convert to Dto representation.
        /// </summary>
        public MerchantUniqueDataDto ToDto()
        {
            return new MerchantUniqueDataDto
            {
                StockResetCooldownsInMinutes = this.StockResetCooldownsInMinutes.Value,
                Items = this.Items.Value != null ? this.Items.Value.Select(v => v.ToDto()).ToList() : null
            };
        }

        /// <summary>
        /// Convert state array to Dto representation.
        /// </summary>
        public static MerchantUniqueDataDto DtoFromByteArray(byte[] state)
        {
            // Bytes must have been written with field numbers 2 and 3.
            var ms = new System.IO.MemoryStream(state);
            var serializer = new BinaryReaderSerializer(ms, false);
            var message = new MerchantUniqueData();
            message.Serialize(serializer);
            return message.ToDto();
        }
    }
}
