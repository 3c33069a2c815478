using System.IO;
using System.Collections.Generic;
using ClientInterface;

namespace ClientInterface.Generated
{
    /// <summary>
    /// The generated interface for viewing the current hero
    /// </summary>
    public class HeroView : BaseView, IHeroView
    {
        /// <summary>
        /// The unique descriptor for this UI element of HeroView
        /// </summary>
        public const int InternalTypeId = 9;

        /// <summary>
        ///  Unique identifier of the hero
        /// </summary>
        public GuidField HeroId { get; private set; }

        /// <summary>
        ///  Hero name
        /// </summary>
        public StringField Name { get; private set; }

        /// <summary>
        ///  Data describing the level, exp count, exp needed and name of the level
        /// </summary>
        public MessageField<LevelData> LevelData { get; private set; }

        /// <summary>
        ///  Path the hero is currently walking
        /// </summary>
        public MessageField<Path> Path { get; private set; }

        /// <summary>
        ///  Unique identifier of the guild
        /// </summary>
        public GuidField GuildId { get; private set; }

        /// <summary>
        ///  Class of the hero
        /// </summary>
        public EnumField<HeroClass> HeroClass { get; private set; }

        /// <summary>
        ///  Updatable hero attribute info
        /// </summary>
        public MessageField<AttributeDisplayInfo> AttributesInfo { get; private set; }

        /// <summary>
        ///  List of heroes currently visible on the map
        /// </summary>
        public MessageField<MapHeroesCollection> MapHeroesInfo { get; private set; }

        /// <summary>
        ///  Explored places on the map
        /// </summary>
        public RepeatedInt32Field ExploredAreas { get; private set; }

        /// <summary>
        /// Creates the view and registers all of its fields
        /// </summary>
        /// <param name="localId">The local identifier of the view</param>
        public HeroView(int localId)
            : base(localId)
        {
            // Field numbers 1 to 9 identify these fields in updates to this view; changing one
            // breaks agreement with the sender.
            RegisterField(HeroId = new GuidField("hero_id", 1));
            RegisterField(Name = new StringField("name", 2));
            RegisterField(LevelData = new MessageField<ClientInterface.Generated.LevelData>("level_data", 3));
            RegisterField(Path = new MessageField<ClientInterface.Generated.Path>("path", 4));
            RegisterField(GuildId = new GuidField("guild_id", 5));
            RegisterField(HeroClass = new EnumField<ClientInterface.Generated.HeroClass>("hero_class", 6));
            RegisterField(AttributesInfo = new MessageField<ClientInterface.Generated.AttributeDisplayInfo>("attributes_info", 7));
            // The visible heroes are wrapped in one collection message rather than a repeated
            // field.
            RegisterField(MapHeroesInfo = new MessageField<ClientInterface.Generated.MapHeroesCollection>("map_heroes_info", 8));
            // Explored areas are plain int ids with no structure of their own.
            RegisterField(ExploredAreas = new RepeatedInt32Field("explored_areas", 9));
        }
    }
}
