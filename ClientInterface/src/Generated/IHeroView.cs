/*
 * Hero state as typed fields: hero and guild ids, name, class, level data, a path, attribute info,
 * map heroes and explored areas as integers.
 */
namespace ClientInterface.Generated
{
    public interface IHeroView : IView
    {
        GuidField HeroId { get; }
        StringField Name { get; }
        MessageField<LevelData> LevelData { get; }
        MessageField<Path> Path { get; }
        GuidField GuildId { get; }
        EnumField<HeroClass> HeroClass { get; }
        MessageField<AttributeDisplayInfo> AttributesInfo { get; }
        MessageField<MapHeroesCollection> MapHeroesInfo { get; }
        RepeatedInt32Field ExploredAreas { get; }
    }
}
