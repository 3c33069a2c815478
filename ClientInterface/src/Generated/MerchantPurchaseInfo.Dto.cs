using System;
using System.IO;

using ClientInterface.Internal;

namespace ClientInterface.Generated
{
    // Dto Extension

    /// <summary>
    /// Provides conversion methods to MerchantPurchaseInfo for MerchantPurchaseInfoDto.
    /// </summary>
    [DtoExtension]
    public static class MerchantPurchaseInfoDtoExtension
    {
        /// <summary>
        /// Convert dto to message representation.
        /// </summary>
        public static MerchantPurchaseInfo ToMessage(this MerchantPurchaseInfoDto dto)
        {
            // The ids must not be swapped; both are Guid, so a swap would compile.
            return new MerchantPurchaseInfo(dto.MerchantId, dto.ItemUniqueId);
        }

        /// <summary>
        /// Convert dto to byte array representation.
        /// </summary>
        public static byte[] ToByteArray(this MerchantPurchaseInfoDto dto)
        {
            // Bytes match what MerchantPurchaseInfo.DtoFromByteArray reads.
            var ms = new MemoryStream();
            var serializer = new BinaryWriterSerializer(ms, false);
            dto.ToMessage().Serialize(serializer);
            return ms.ToArray();
        }
    }

}
