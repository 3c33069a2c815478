/*
 * Declares the read-only view/controller pair properties a game client exposes, one per module.
 * Each property pairs a view interface with the controller interface of the same module name.
 */
using ClientInterface.Generated;

namespace ClientInterface
{
    /* Game client interface that provides a view/controller pair for
     * each module specified in the toml. */
    public interface IGameClient
    {
        IViewControllerPair<IChatView, IChatController> Chat { get; }
        IViewControllerPair<IDebugView, IDebugController> Debug { get; }
        IViewControllerPair<IEquipmentView, IEquipmentController> Equipment { get; }
        /// <summary>
        /// Zone pairs IZoneView with IZoneController. ZoneView and ZoneController implement those
        /// two interfaces, so zone state and its controller are reached through this property.
        /// </summary>
        IViewControllerPair<IZoneView, IZoneController> Zone { get; }
        /// <summary>
        /// World pairs IWorldView with IWorldController. WorldView implements IWorldView but
        /// registers no fields.
        /// </summary>
        IViewControllerPair<IWorldView, IWorldController> World { get; }
        IViewControllerPair<ITimeView, ITimeController> Time { get; }
        IViewControllerPair<IGuildView, IGuildController> Guild { get; }
        IViewControllerPair<IGuildExplorerView, IGuildExplorerController> GuildExplorer { get; }
        IViewControllerPair<IHeroView, IHeroController> Hero { get; }
        IViewControllerPair<IIdleGameView, IIdleGameController> IdleGame { get; }
        IViewControllerPair<IInventoryView, IInventoryController> Inventory { get; }
        IViewControllerPair<ILeaderboardView, ILeaderboardController> Leaderboard { get; }
        IViewControllerPair<IMerchantView, IMerchantController> Merchant { get; }
        IViewControllerPair<IMainNewsView, IMainNewsController> MainNews { get; }
        IViewControllerPair<IPlayerView, IPlayerController> Player { get; }
        IViewControllerPair<IPoisView, IPoisController> Pois { get; }
        IViewControllerPair<IQuestBookView, IQuestBookController> QuestBook { get; }
        IViewControllerPair<IHeroSkillProviderView, IHeroSkillProviderController> HeroSkillProvider { get; }
        IViewControllerPair<ITutorialView, ITutorialController> Tutorial { get; }
        IViewControllerPair<IWalletView, IWalletController> Wallet { get; }
        /// <summary>
        /// The last of the 21 pairs; adding a module means adding one more property here with both
        /// its view and controller interfaces.
        /// </summary>
        IViewControllerPair<IWorldEncountersView, IWorldEncountersController> WorldEncounters { get; }
    }
}
