using System;

using ClientInterface;

namespace ClientInterface.Generated
{
    /// <summary>
    /// Merchant data for a specified poi (update or respond to a purchase).
    /// </summary>
    public class MerchantPoiData : BaseMessage
    {
        /// <summary>
        /// Unique data about the merchant.
        /// </summary>
        public MessageField<MerchantUniqueData> MerchantData { get; private set; }

        /// <summary>
        /// Allocates a new instance of MerchantPoiData
        /// </summary>
        public MerchantPoiData()
        {
            // Only wrapper around MerchantUniqueData; the same shape serves updates and purchase
            // replies.
            RegisterField(MerchantData = new MessageField<MerchantUniqueData>("merchant_data", fieldId: 1));
        }

        /// <summary>
        /// Allocates a new instance of MerchantPoiData
        /// </summary>
        public MerchantPoiData(MerchantUniqueData merchantData)
            : this()
        {
            // Null is allowed and kept as is.
            MerchantData.Value = merchantData;
        }

        /// <summary>
        /// Deep copy, using binary serialization.
        /// </summary>
        public MerchantPoiData Clone()
        {
            return (MerchantPoiData)InternalClone();
        }

        /// <summary>
        /// Convert to Dto representation.
        /// </summary>
        public MerchantPoiDataDto ToDto()
        {
            return new MerchantPoiDataDto
            {
                MerchantData = this.MerchantData.Value != null ? this.MerchantData.Value.ToDto() : null
            };
        }

        /// <summary>
        /// Convert state array to Dto representation.
        /// </summary>
        public static MerchantPoiDataDto DtoFromByteArray(byte[] state)
        {
            // Bytes must have been written with field number 1 for the merchant data.
            var ms = new System.IO.MemoryStream(state);
            var serializer = new BinaryReaderSerializer(ms, false);
            var message = new MerchantPoiData();
            message.Serialize(serializer);
            return message.ToDto();
        }
    }
}
