using System;

using ClientInterface;

namespace ClientInterface.Generated
{
    /// <summary>
    /// Purchase request data.
    /// </summary>
    public class MerchantPurchaseInfo : BaseMessage
    {
        /// <summary>
        /// Unique merchant identifier.
        /// </summary>
        public GuidField MerchantId { get; private set; }
        /// <summary>
        /// Unique item identifier.
        /// </summary>
        public GuidField ItemUniqueId { get; private set; }

        /// <summary>
        /// Allocates a new instance of MerchantPurchaseInfo
        /// </summary>
        public MerchantPurchaseInfo()
        {
            // Both ids are Guids and told apart only by field numbers 1 and 2.
            RegisterField(MerchantId = new GuidField("merchant_id", fieldId: 1));
            RegisterField(ItemUniqueId = new GuidField("item_unique_id", fieldId: 2));
        }

        /// <summary>
        /// Allocates a new instance of MerchantPurchaseInfo
        /// </summary>
        public MerchantPurchaseInfo(Guid merchantId, Guid itemUniqueId)
            : this()
        {
            // Guid is a value type, so neither can be null; unset means Guid.Empty.
            MerchantId.Value = merchantId;
            ItemUniqueId.Value = itemUniqueId;
        }

        /// <summary>
        /// Deep copy, using binary serialization.
        /// </summary>
        public MerchantPurchaseInfo Clone()
        {
            return (MerchantPurchaseInfo)InternalClone();
        }

        /// <summary>
        /// Convert to Dto representation.
        /// </summary>
        public MerchantPurchaseInfoDto ToDto()
        {
            // Both Guids copy by value into the Dto.
            return new MerchantPurchaseInfoDto
            {
                MerchantId = this.MerchantId.Value,
                ItemUniqueId = this.ItemUniqueId.Value
            };
        }

        /// <summary>
        /// Convert state array to Dto representation.
        /// </summary>
        public static MerchantPurchaseInfoDto DtoFromByteArray(byte[] state)
        {
            // Bytes must have been written with these two field numbers.
            var ms = new System.IO.MemoryStream(state);
            var serializer = new BinaryReaderSerializer(ms, false);
            var message = new MerchantPurchaseInfo();
            message.Serialize(serializer);
            return message.ToDto();
        }
    }
}
