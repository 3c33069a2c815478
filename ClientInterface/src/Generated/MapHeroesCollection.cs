using System;
using System.Collections.Generic;
using System.Linq;

using ClientInterface;

namespace ClientInterface.Generated
{
    /// <summary>
    /// Data structure to store and pass map heroes collection
    /// </summary>
    public class MapHeroesCollection : BaseMessage
    {
        /// <summary>
        /// Collection of heroes whitin a zone in the map.
        /// </summary>
        public RepeatedMessageField<HeroMapInfo> HeroesInZone { get; private set; }
        /// <summary>
        /// Collection of heroes whitin a zone in the map heroes guild.
        /// </summary>
        public RepeatedMessageField<HeroMapInfo> HeroesInGuild { get; private set; }

        /// <summary>
        /// Allocates a new instance of MapHeroesCollection
        /// </summary>
        public MapHeroesCollection()
        {
            // The zone and guild lists share one element type and differ only by field number, 1
            // and 2.
            RegisterField(HeroesInZone = new RepeatedMessageField<HeroMapInfo>("heroes_in_zone", fieldId: 1));
            RegisterField(HeroesInGuild = new RepeatedMessageField<HeroMapInfo>("heroes_in_guild", fieldId: 2));
        }

        /// <summary>
        /// Allocates a new instance of MapHeroesCollection
        /// </summary>
        public MapHeroesCollection(List<HeroMapInfo> heroesInZone, List<HeroMapInfo> heroesInGuild)
            : this()
        {
            // Either list may be null; nothing here replaces null with an empty list.
            HeroesInZone.Value = heroesInZone;
            HeroesInGuild.Value = heroesInGuild;
        }

        /// <summary>
        /// Deep copy, using binary serialization.
        /// </summary>
        public MapHeroesCollection Clone()
        {
            return (MapHeroesCollection)InternalClone();
        }

        /// <summary>
        /// Convert to Dto representation.
        /// </summary>
        public MapHeroesCollectionDto ToDto()
        {
            return new MapHeroesCollectionDto
            {
                HeroesInZone = this.HeroesInZone.Value != null ? this.HeroesInZone.Value.Select(v => v.ToDto()).ToList() : null,
                HeroesInGuild = this.HeroesInGuild.Value != null ? this.HeroesInGuild.Value.Select(v => v.ToDto()).ToList() : null
            };
        }

        /// <summary>
        /// Convert state array to Dto representation.
        /// </summary>
        public static MapHeroesCollectionDto DtoFromByteArray(byte[] state)
        {
            // Bytes must have been written with the same field numbers for both lists.
            var ms = new System.IO.MemoryStream(state);
            var serializer = new BinaryReaderSerializer(ms, false);
            var message = new MapHeroesCollection();
            message.Serialize(serializer);
            return message.ToDto();
        }
    }
}
