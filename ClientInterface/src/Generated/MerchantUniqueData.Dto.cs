using System;
using System.Linq;
using System.IO;

using ClientInterface.Internal;

namespace ClientInterface.Generated
{
    // Dto Extension

    /// <summary>
    /// Provides conversion methods to MerchantUniqueData for MerchantUniqueDataDto.
    /// </summary>
    [DtoExtension]
    public static class MerchantUniqueDataDtoExtension
    {
        /// <summary>
        /// Convert dto to message representation.
        /// </summary>
        public static MerchantUniqueData ToMessage(this MerchantUniqueDataDto dto)
        {
            // Items convert one by one; a null list maps to null.
            return new MerchantUniqueData(dto.StockResetCooldownsInMinutes, dto.Items != null ? dto.Items.Select(v => v.ToMessage()).ToList() : null);
        }

        /// <summary>
        /// Convert dto to byte array representation.
        /// </summary>
        public static byte[] ToByteArray(this MerchantUniqueDataDto dto)
        {
            // Bytes match what MerchantUniqueData.DtoFromByteArray reads.
            var ms = new MemoryStream();
            var serializer = new BinaryWriterSerializer(ms, false);
            dto.ToMessage().Serialize(serializer);
            return ms.ToArray();
        }
    }

}
