using System;
using System.IO;

using ClientInterface.Internal;

namespace ClientInterface.Generated
{
    // Dto Extension

    /// <summary>
    /// Provides conversion methods to MerchantItemData for MerchantItemDataDto.
    /// </summary>
    [DtoExtension]
    public static class MerchantItemDataDtoExtension
    {
        /// <summary>
        /// Convert dto to message representation.
        /// </summary>
        public static MerchantItemData ToMessage(this MerchantItemDataDto dto)
        {
            // Each nested Dto is converted only when present; null stays null.
            return new MerchantItemData(dto.Item != null ? dto.Item.ToMessage() : null, dto.Cost, dto.CurrencyType, dto.StockData != null ? dto.StockData.ToMessage() : null);
        }

        /// <summary>
        /// Convert dto to byte array representation.
        /// </summary>
        public static byte[] ToByteArray(this MerchantItemDataDto dto)
        {
            // Bytes match what MerchantItemData.DtoFromByteArray reads.
            var ms = new MemoryStream();
            var serializer = new BinaryWriterSerializer(ms, false);
            dto.ToMessage().Serialize(serializer);
            return ms.ToArray();
        }
    }

}
