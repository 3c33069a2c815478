using System;
using System.IO;

using ClientInterface.Internal;

namespace ClientInterface.Generated
{
    // Dto Extension

    /// <summary>
    /// Provides conversion methods to MainNewsData for MainNewsDataDto.
    /// </summary>
    [DtoExtension]
    public static class MainNewsDataDtoExtension
    {
        /// <summary>
        /// Convert dto to message representation.
        /// </summary>
        public static MainNewsData ToMessage(this MainNewsDataDto dto)
        {
            // Argument order must follow the constructor's parameter order, since all eight are
            // strings and a swap would compile without error.
            return new MainNewsData(dto.Id, dto.Title, dto.Content, dto.Button1Text, dto.Button2Text, dto.Button1Link, dto.Button2Link, dto.Image);
        }

        /// <summary>
        /// Convert dto to byte array representation.
        /// </summary>
        public static byte[] ToByteArray(this MainNewsDataDto dto)
        {
            // Bytes come out in the same layout that MainNewsData.DtoFromByteArray reads back.
            var ms = new MemoryStream();
            var serializer = new BinaryWriterSerializer(ms, false);
            dto.ToMessage().Serialize(serializer);
            return ms.ToArray();
        }
    }

}
