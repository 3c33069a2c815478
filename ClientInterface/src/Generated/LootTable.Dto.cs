using System;
using System.Linq;
using System.IO;

using ClientInterface.Internal;

namespace ClientInterface.Generated
{
    // Dto Extension

    /// <summary>
    /// Provides conversion methods to LootTable for LootTableDto.
    /// </summary>
    [DtoExtension]
    public static class LootTableDtoExtension
    {
        /// <summary>
        /// Convert dto to message representation.
        /// </summary>
        public static LootTable ToMessage(this LootTableDto dto)
        {
            // Null maps to null and each entry is converted one by one, mirroring ToDto.
            return new LootTable(dto.TableId, dto.TotalWeight, dto.DropInfo != null ? dto.DropInfo.Select(v => v.ToMessage()).ToList() : null);
        }

        /// <summary>
        /// Convert dto to byte array representation.
        /// </summary>
        public static byte[] ToByteArray(this LootTableDto dto)
        {
            // Writes through a message built from the Dto, so the bytes match what
            // LootTable.Serialize produces.
            var ms = new MemoryStream();
            var serializer = new BinaryWriterSerializer(ms, false);
            dto.ToMessage().Serialize(serializer);
            return ms.ToArray();
        }
    }

}
