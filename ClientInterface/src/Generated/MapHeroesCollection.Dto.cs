using System;
using System.Linq;
using System.IO;

using ClientInterface.Internal;

namespace ClientInterface.Generated
{
    // Dto Extension

    /// <summary>
    /// Provides conversion methods to MapHeroesCollection for MapHeroesCollectionDto.
    /// </summary>
    [DtoExtension]
    public static class MapHeroesCollectionDtoExtension
    {
        /// <summary>
        /// Convert dto to message representation.
        /// </summary>
        public static MapHeroesCollection ToMessage(this MapHeroesCollectionDto dto)
        {
            // Null lists stay null on the way to the message, keeping absent and empty apart.
            return new MapHeroesCollection(dto.HeroesInZone != null ? dto.HeroesInZone.Select(v => v.ToMessage()).ToList() : null, dto.HeroesInGuild != null ? dto.HeroesInGuild.Select(v => v.ToMessage()).ToList() : null);
        }

        /// <summary>
        /// Convert dto to byte array representation.
        /// </summary>
        public static byte[] ToByteArray(this MapHeroesCollectionDto dto)
        {
            // Bytes match the layout that MapHeroesCollection.DtoFromByteArray reads.
            var ms = new MemoryStream();
            var serializer = new BinaryWriterSerializer(ms, false);
            dto.ToMessage().Serialize(serializer);
            return ms.ToArray();
        }
    }

}
