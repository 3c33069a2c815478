using System;
using System.IO;

using ClientInterface.Internal;

namespace ClientInterface.Generated
{
    // Dto Extension

    /// <summary>
    /// Provides conversion methods to MerchantStockData for MerchantStockDataDto.
    /// </summary>
    [DtoExtension]
    public static class MerchantStockDataDtoExtension
    {
        /// <summary>
        /// Convert dto to message representation.
        /// </summary>
        public static MerchantStockData ToMessage(this MerchantStockDataDto dto)
        {
            // Both values pass through unchecked.
            return new MerchantStockData(dto.StockAmount, dto.StockLimit);
        }

        /// <summary>
        /// Convert dto to byte array representation.
        /// </summary>
        public static byte[] ToByteArray(this MerchantStockDataDto dto)
        {
            // Bytes match what MerchantStockData.DtoFromByteArray reads.
            var ms = new MemoryStream();
            var serializer = new BinaryWriterSerializer(ms, false);
            dto.ToMessage().Serialize(serializer);
            return ms.ToArray();
        }
    }

}
