using System;
using System.IO;

using ClientInterface.Internal;

namespace ClientInterface.Generated
{
    // Dto Extension

    /// <summary>
    /// Provides conversion methods to MerchantPoiData for MerchantPoiDataDto.
    /// </summary>
    [DtoExtension]
    public static class MerchantPoiDataDtoExtension
    {
        /// <summary>
        /// Convert dto to message representation.
        /// </summary>
        public static MerchantPoiData ToMessage(this MerchantPoiDataDto dto)
        {
            // A null MerchantData Dto gives a message with the field unset.
            return new MerchantPoiData(dto.MerchantData != null ? dto.MerchantData.ToMessage() : null);
        }

        /// <summary>
        /// Convert dto to byte array representation.
        /// </summary>
        public static byte[] ToByteArray(this MerchantPoiDataDto dto)
        {
            // Bytes match what MerchantPoiData.DtoFromByteArray reads.
            var ms = new MemoryStream();
            var serializer = new BinaryWriterSerializer(ms, false);
            dto.ToMessage().Serialize(serializer);
            return ms.ToArray();
        }
    }

}
