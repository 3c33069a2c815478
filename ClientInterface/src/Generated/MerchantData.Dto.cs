using System;
using System.Linq;
using System.IO;

using ClientInterface.Internal;

namespace ClientInterface.Generated
{
    // Dto Extension

    /// <summary>
    /// Provides conversion methods to MerchantData for MerchantDataDto.
    /// </summary>
    [DtoExtension]
    public static class MerchantDataDtoExtension
    {
        /// <summary>
        /// Convert dto to message representation.
        /// </summary>
        public static MerchantData ToMessage(this MerchantDataDto dto)
        {
            // Nested item Dtos convert one by one; a null list maps to null.
            return new MerchantData(dto.PoiId, dto.MerchantId, dto.StockResetCooldownsInMinutes, dto.ItemsData != null ? dto.ItemsData.Select(v => v.ToMessage()).ToList() : null);
        }

        /// <summary>
        /// Convert dto to byte array representation.
        /// </summary>
        public static byte[] ToByteArray(this MerchantDataDto dto)
        {
            // Bytes match what MerchantData.DtoFromByteArray reads.
            var ms = new MemoryStream();
            var serializer = new BinaryWriterSerializer(ms, false);
            dto.ToMessage().Serialize(serializer);
            return ms.ToArray();
        }
    }

}
