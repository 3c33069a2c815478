using System;
using System.IO;

using ClientInterface.Internal;

namespace ClientInterface.Generated
{
    // Dto Extension

    /// <summary>
    /// Provides conversion methods to LootTableInfo for LootTableInfoDto.
    /// </summary>
    [DtoExtension]
    public static class LootTableInfoDtoExtension
    {
        /// <summary>
        /// Convert dto to message representation.
        /// </summary>
        public static LootTableInfo ToMessage(this LootTableInfoDto dto)
        {
            // Values pass through unchanged; no check that ItemAmountMin is not above
            // ItemAmountMax or that the weight is positive.
            return new LootTableInfo(dto.ItemId, dto.ItemWeight, dto.ItemAmountMin, dto.ItemAmountMax);
        }

        /// <summary>
        /// Convert dto to byte array representation.
        /// </summary>
        public static byte[] ToByteArray(this LootTableInfoDto dto)
        {
            // ToArray copies the whole stream, so the result does not depend on the stream's
            // internal buffer.
            var ms = new MemoryStream();
            var serializer = new BinaryWriterSerializer(ms, false);
            dto.ToMessage().Serialize(serializer);
            return ms.ToArray();
        }
    }

}
