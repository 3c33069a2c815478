using System;
using System.IO;

using ClientInterface.Internal;

namespace ClientInterface.Generated
{
    // Dto Extension

    /// <summary>
    /// Provides conversion methods to MerchantItemDataInfo for MerchantItemDataInfoDto.
    /// </summary>
    [DtoExtension]
    public static class MerchantItemDataInfoDtoExtension
    {
        /// <summary>
        /// Convert dto to message representation.
        /// </summary>
        public static MerchantItemDataInfo ToMessage(this MerchantItemDataInfoDto dto)
        {
            // Plain values only, so no null checks are needed here.
            return new MerchantItemDataInfo(dto.ItemId, dto.Cost, dto.CurrencyType, dto.StockLimit);
        }

        /// <summary>
        /// Convert dto to byte array representation.
        /// </summary>
        public static byte[] ToByteArray(this MerchantItemDataInfoDto dto)
        {
            // Bytes match what MerchantItemDataInfo.DtoFromByteArray reads.
            var ms = new MemoryStream();
            var serializer = new BinaryWriterSerializer(ms, false);
            dto.ToMessage().Serialize(serializer);
            return ms.ToArray();
        }
    }

}
