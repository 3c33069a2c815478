/*
 * Authentication flag, player and current hero ids, and hero public profiles.
 */
namespace ClientInterface.Generated
{
    public interface IPlayerView : IView
    {
        BoolField Authenticated { get; }
        GuidField PlayerId { get; }
        GuidField CurrentHero { get; }
        RepeatedMessageField<HeroPublicProfile> Heroes { get; }
    }
}
