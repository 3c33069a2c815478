/*
 * Exposes four registered fields on a view created with a local id: an authentication flag, a
 * player Guid, a current hero Guid and a list of hero profiles. It has no conversion or send
 * methods.
 */
namespace ClientInterface.Generated
{
	public class PlayerView : BaseView, IPlayerView
	{
		public const int InternalTypeId = 15;
		public BoolField Authenticated { get; private set; }

		public GuidField PlayerId { get; private set; }

		public GuidField CurrentHero { get; private set; }

		public RepeatedMessageField<HeroPublicProfile> Heroes { get; private set; }

		public PlayerView(int localId) : base(localId)
		{
			RegisterField(Authenticated = new BoolField("authenticated", 1));
			RegisterField(PlayerId = new GuidField("player_id", 2));
			RegisterField(CurrentHero = new GuidField("current_hero", 3));
			RegisterField(Heroes = new RepeatedMessageField<HeroPublicProfile>("heroes", 4));
		}
	}
}
