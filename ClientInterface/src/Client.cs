/*
 * Connects a game client to one of several server endpoints and keeps a fixed set of
 * view/controller pairs, looked up by numeric id, in step with that connection. Initialize builds
 * the pairs and wires their errors and thread sync. Run then loops through connect, setup,
 * receive, disconnect and cleanup, updating ConnectionState at each stage. Incoming packets are
 * routed to a pair by id. Pairs send through SendPacket, which reports requests as failed while
 * offline. After each disconnect the loop idles until Reconnect is called, and Shutdown ends it
 * through the shared cancellation token.
 */
using ClientInterface.Generated;
using ClientInterface.Internal;
using System;
using System.Collections.Generic;
using System.Linq;

using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Common;

namespace ClientInterface
{
  public class Client : IClient, IGameClient, ISerializable
  {
    private Random random;

    private List<IPEndPoint> endpoints;
    private IPEndPoint currentEndpoint;
    private ClientConnectionFactory connectionFactory;
    private IConnection connection;

    /// Cancel all tasks of the client
    private CancellationTokenSource cts;

    /// Optional debug inspector
    private IGamePacketDebugInspector inspector;

    /// <summary>
    /// Invoked when an error is caused by the backend as a response to a request.
    /// </summary>
    public event Action<ViewControllerPairBase, byte, string> ErrorOccurred;

    /// <summary>
    /// Raised by Run after each connection cycle has been cleaned up, including cycles where the
    /// connection attempt stopped at a version check.
    /// </summary>
    public event Action Disconnected;

    public ClientConnectionState ConnectionState { get; private set; }

    public bool InMaintenanceMode { get; private set; }
    public string MaintenanceModeMessage { get; private set; }

    /// <summary>
    /// Initializes the <see cref="Client"/>.
    /// </summary>
    /// <remarks>Pass a <paramref name="threadContextSync"/> that forwards calls to the Unity main
    /// thread, to be able to use client callbacks with Unity API.</remarks>
    public void Initialize(IList<IPEndPoint> endpoints, Action<Action> threadContextSync = null)
    {
      // Initialize must precede Run and Shutdown, which both use this token source; a second call
      // would fail in InitPairs, because adding an existing pair id to the dictionary throws.
      cts = new CancellationTokenSource();

      // Copied, so later changes to the caller's list do not affect endpoint choice.
      this.endpoints = endpoints.ToList();

      connectionFactory = new ClientConnectionFactory();
      random = new Random();

      InitPairs();
      foreach (var pair in pairLookup.Values)
      {
        pair.ErrorOccurred += (p, errorCode, errorMessage) =>
        {
          ErrorOccurred?.Invoke(p, errorCode, errorMessage);
        };
        // Every pair is given the same delegate, which may be null.
        pair.SetThreadContextSync(threadContextSync);
      }

      ConnectionState = ClientConnectionState.Inactive;
    }

    public Common.Version.Status VersionStatus { get; private set; } = default(Common.Version.Status);

    public void SetDebugPacketInspector(IGamePacketDebugInspector inspector)
    {
      this.inspector = inspector;
      // When a connection is already open, the inspector is applied to it now; Run applies the
      // stored inspector again to each connection it sets up.
      if(connection != null)
      {
        connection.SetDebugPacketInspector(inspector);
      }
    }

    /// <summary>
    /// Starts true, so the first pass of Run connects at once; each pass clears it, so after a
    /// disconnect the loop waits until Reconnect sets it again.
    /// </summary>
    private bool readyToConnect = true;

    public void Reconnect()
    {
      // Clearing the version status lets the next pass run setup again after an earlier
      // OkNewVersionAvailable result.
      VersionStatus = default(Common.Version.Status);
      readyToConnect = true;
    }

    public async Task Run()
    {
      var ct = cts.Token;

      try
      {
        while (!ct.IsCancellationRequested)
        {
          // Polls every 300 ms instead of waiting on an event; cancellation during the delay ends
          // Run through the OperationCanceledException handler.
          while (!readyToConnect)
          {
            await Task.Delay(300, ct);
            ct.ThrowIfCancellationRequested();
          }
          readyToConnect = false;

          ConnectionState = ClientConnectionState.Connecting;
          //
          // Connect
          //
          try
          {
            // Connect retries until a connection is made; a version rejection arrives as an
            // exception instead.
            connection = await Connect(ct);
          }
          catch (VersionNotSupportedException e)
          {
            VersionStatus = e.Status;
            // A status of OkNewVersionAvailable is only recorded; any other status is rethrown and
            // ends Run with the state set back to Inactive.
            if (e.Status != Common.Version.Status.OkNewVersionAvailable)
            {
              throw e;
            }
          }

          // From here the version status decides the path: with OkNewVersionAvailable, setup and
          // the receive loop are skipped and the pass goes straight to disconnect handling.
          ct.ThrowIfCancellationRequested();

          //
          // Successful connect (there's no active version condition), perform setup
          //
          if (VersionStatus != Common.Version.Status.OkNewVersionAvailable)
          {
            if (connection != null)
            {
              if(inspector != null)
              {
                connection.SetDebugPacketInspector(inspector);
              }
            }

            ConnectionState = ClientConnectionState.SettingUp;
            //
            // Setup everything, i.e. versioning info, etc.
            //
            await Setup(ct);
            ct.ThrowIfCancellationRequested();

            ConnectionState = ClientConnectionState.Connected;
            //
            // Connection is connected and ready to use
            //
            await LoopUntilDisconnect(ct);
            ct.ThrowIfCancellationRequested();
          }

          // Reached both after a normal disconnect and when setup was skipped.
          ConnectionState = ClientConnectionState.Disconnecting;
          //
          // (1) Connection failed or
          // (2) disconnected, wait until we received all remaining packages
          //
          await WaitForDisconnect(ct);
          ct.ThrowIfCancellationRequested();

          ConnectionState = ClientConnectionState.Cleanup;
          //
          // Everything has been disposed and handled. Notify the client that a
          // disconnect happened. Start from the beginning to try reconnecting.
          //
          await HandleDisconnect(ct);
          ct.ThrowIfCancellationRequested();
          // Raised after every pair's Cleanup has run.
          Disconnected?.Invoke();

          // Quick delay in case connection was rejected by server
          await Task.Delay(100, ct);
          ct.ThrowIfCancellationRequested();
        }
      }
      catch(VersionNotSupportedException e)
      {
        // Server did not accept our connection
        ConnectionState = ClientConnectionState.Inactive;
      }
      catch (OperationCanceledException)
      {
        // Ignore
      }
      catch (Exception e)
      {
        // Logs the message and stack trace of the exception and of each inner exception, then Run
        // returns.
        while (e != null)
        {
          Console.WriteLine("Exception: " + e.Message);
          Console.WriteLine(e.StackTrace);
          Console.WriteLine();
          e = e.InnerException;
        }
      }
    }

    public void Shutdown()
    {
      // Cancelling first makes Run stop at its next cancellation check instead of starting another
      // pass after the disconnect.
      cts.Cancel();
      connection?.Disconnect();
    }

    public void Disconnect()
    {
      // Only drops the connection; Run goes through cleanup and then waits for Reconnect before
      // connecting again.
      connection?.Disconnect();
    }

    //
    // Helpers
    //

    private async Task<IConnection> Connect(CancellationToken ct)
    {
      var attempts = 0;

      //
      // Try connecting until the connection is established
      //
      while (connection == null)
      {
        // The loop tests the connection field, which LoopUntilDisconnect and WaitForDisconnect
        // reset to null at the end of each pass; each attempt picks an endpoint at random, so the
        // same one may repeat.
        var endpoint = endpoints[random.Next(endpoints.Count)];

        // A null result counts as a failed attempt; the field is written directly, so the loop
        // condition sees it.
        connection = await connectionFactory.CreateConnection(endpoint, ct);
        if (connection != null)
        {
          currentEndpoint = endpoint;
          break;
        }

        // The backoff grows with the square of the attempt count and is capped at 5000 plus 200:
        // attempts 0, 1 and 3 wait 200, 300 and 1100 ms, and from attempt 8 (6400 capped to 5000)
        // every wait is 5200 ms.
        await Task.Delay(200 + Math.Min(attempts * attempts * 100, 5000), ct);
        ct.ThrowIfCancellationRequested();
        attempts++;
      }

      return connection;
    }

    /// <summary>
    /// Calls Cleanup on every pair before the state becomes Connected; the token is not used and
    /// the task is already complete.
    /// </summary>
    private Task Setup(CancellationToken ct)
    {
      // Setup pairs for use
      foreach (var pair in pairLookup.Values)
      {
        pair.Cleanup();
      }
      return Task.CompletedTask;
    }

    /// <summary>
    /// Runs the same per-pair Cleanup after the connection is gone and before Disconnected is
    /// raised.
    /// </summary>
    private Task HandleDisconnect(CancellationToken ct)
    {
      foreach (var pair in pairLookup.Values)
      {
        pair.Cleanup();
      }

      return Task.CompletedTask;
    }



    /// <summary>
    /// Receives and dispatches packets until the connection reports a disconnect or returns a null
    /// packet, then waits for the Disconnected event and clears the connection field. If there is
    /// no connected connection, it only clears the field.
    /// </summary>
    private async Task LoopUntilDisconnect(CancellationToken ct)
    {
      if (connection != null && connection.IsConnected)
      {
        // Max count is 1: the handler's Release either sets it or, on a repeated event, throws
        // SemaphoreFullException, which is ignored.
        var signal = new SemaphoreSlim(0, 1);
        Action<IConnection> disconnectHandler = (c) =>
        {
          try
          {
            signal.Release();
          }
          catch (SemaphoreFullException) { }
        };
        connection.Disconnected += disconnectHandler;

        // Checked only between packets, so a disconnect is noticed once the pending ReceiveAsync
        // returns.
        while (signal.CurrentCount == 0)
        {
          try
          {
            var packet = await connection.ReceiveAsync();

            if (packet == null)
            {
              // Disconnected
              break;
            }

            HandleIncomingPacket(packet);
          }
          catch (Exception e)
          {
            // A failure in one receive or dispatch is logged and the loop continues with the next
            // packet.
            while (e != null)
            {
              Console.WriteLine("Exception: " + e.Message);
              Console.WriteLine(e.StackTrace);
              Console.WriteLine();
              e = e.InnerException;
            }
          }
        }
        // Also waits when the loop ended on a null packet before the event fired; if the event
        // already fired, this consumes its release at once.
        await signal.WaitAsync(ct);

        connection.Disconnected -= disconnectHandler;
        ct.ThrowIfCancellationRequested();
      }
      // Cleared so that the next Connect call starts a new connection attempt.
      connection = null;
    }

    private void HandleIncomingPacket(GamePacket packet)
    {
      // The packet id selects the pair; ids are the InternalTypeId values registered in InitPairs.
      if (pairLookup.TryGetValue(packet.id, out var pair))
      {
        pair.HandleIncomingPacket(packet);
      }
      else
      {
        // No handler for target controller
        Console.WriteLine("Packet without handler with id: " + packet.id);
      }
    }

    /// <summary>
    /// Every pair sends through this method, which InitPairs passes to each of them.
    /// </summary>
    private void SendPacket(GamePacket packet)
    {
      if (connection != null && connection.IsConnected)
      {
        connection.Send(packet);
      }
      else
      {
        // When offline, a packet with an id that has no pair is dropped without any report.
        if (pairLookup.TryGetValue(packet.id, out var pair))
        {
          // Without a connection the request fails at once with NoConnection, so callers are not
          // left waiting forever.
          pair.HandleRequestError(packet.requestId, ErrorCode.NoConnection, "No connection");
        }
      }

    }

    /// <summary>
    /// In the normal path LoopUntilDisconnect has already cleared the connection, so this returns
    /// at once; it only blocks while a connection is still open and connected.
    /// </summary>
    private async Task WaitForDisconnect(CancellationToken ct)
    {
      if (connection != null && connection.IsConnected)
      {
        var signal = new SemaphoreSlim(0, 1);
        Action<IConnection> disconnectHandler = (c) =>
        {
          signal.Release();
        };
        connection.Disconnected += disconnectHandler;

        await signal.WaitAsync(ct);

        connection.Disconnected -= disconnectHandler;
        ct.ThrowIfCancellationRequested();
      }
      connection = null;
    }

    /// <summary>
    /// Builds a JSON-like string of the form {"views":[a, b]} from each pair's ToString; pair
    /// strings are inserted as they are, without escaping.
    /// </summary>
    public override string ToString()
    {
      var builder = new StringBuilder();
      builder.Append("{\"views\":");
      builder.Append("[" + String.Join(", ", pairLookup.Values.Select(v => v.ToString())) + "]");

      builder.Append("}");
      return builder.ToString();
    }

    /// <summary>
    /// Writes every pair to the serializer one after another in dictionary enumeration order, with
    /// no count or key written between them.
    /// </summary>
    public void Serialize(ISerializer serializer)
    {
      foreach (var kv in pairLookup)
      {
        var pair = kv.Value;
        pair.Serialize(serializer);
      }
    }

    /// <summary>
    /// Read-only accessors for the typed pairs; they stay null until Initialize has run.
    /// </summary>
    public IViewControllerPair<IChatView, IChatController> Chat => _chat;
    private ViewControllerPair<IChatView, IChatController> _chat;
    public IViewControllerPair<IDebugView, IDebugController> Debug => _debug;
    private ViewControllerPair<IDebugView, IDebugController> _debug;
    public IViewControllerPair<IEquipmentView, IEquipmentController> Equipment => _equipment;
    private ViewControllerPair<IEquipmentView, IEquipmentController> _equipment;
    public IViewControllerPair<IZoneView, IZoneController> Zone => _zone;
    private ViewControllerPair<IZoneView, IZoneController> _zone;
    public IViewControllerPair<IWorldView, IWorldController> World => _world;
    private ViewControllerPair<IWorldView, IWorldController> _world;
    public IViewControllerPair<ITimeView, ITimeController> Time => _time;
    private ViewControllerPair<ITimeView, ITimeController> _time;
    public IViewControllerPair<IGuildView, IGuildController> Guild => _guild;
    private ViewControllerPair<IGuildView, IGuildController> _guild;
    public IViewControllerPair<IGuildExplorerView, IGuildExplorerController> GuildExplorer => _guildExplorer;
    private ViewControllerPair<IGuildExplorerView, IGuildExplorerController> _guildExplorer;
    public IViewControllerPair<IHeroView, IHeroController> Hero => _hero;
    private ViewControllerPair<IHeroView, IHeroController> _hero;
    public IViewControllerPair<IIdleGameView, IIdleGameController> IdleGame => _idleGame;
    private ViewControllerPair<IIdleGameView, IIdleGameController> _idleGame;
    public IViewControllerPair<IInventoryView, IInventoryController> Inventory => _inventory;
    private ViewControllerPair<IInventoryView, IInventoryController> _inventory;
    public IViewControllerPair<ILeaderboardView, ILeaderboardController> Leaderboard => _leaderboard;
    private ViewControllerPair<ILeaderboardView, ILeaderboardController> _leaderboard;
    public IViewControllerPair<IMerchantView, IMerchantController> Merchant => _merchant;
    private ViewControllerPair<IMerchantView, IMerchantController> _merchant;
    public IViewControllerPair<IMainNewsView, IMainNewsController> MainNews => _mainNews;
    private ViewControllerPair<IMainNewsView, IMainNewsController> _mainNews;
    public IViewControllerPair<IPlayerView, IPlayerController> Player => _player;
    private ViewControllerPair<IPlayerView, IPlayerController> _player;
    public IViewControllerPair<IPoisView, IPoisController> Pois => _pois;
    private ViewControllerPair<IPoisView, IPoisController> _pois;
    public IViewControllerPair<IQuestBookView, IQuestBookController> QuestBook => _questBook;
    private ViewControllerPair<IQuestBookView, IQuestBookController> _questBook;
    public IViewControllerPair<IHeroSkillProviderView, IHeroSkillProviderController> HeroSkillProvider => _heroSkillProvider;
    private ViewControllerPair<IHeroSkillProviderView, IHeroSkillProviderController> _heroSkillProvider;
    public IViewControllerPair<ITutorialView, ITutorialController> Tutorial => _tutorial;
    private ViewControllerPair<ITutorialView, ITutorialController> _tutorial;
    public IViewControllerPair<IWalletView, IWalletController> Wallet => _wallet;
    private ViewControllerPair<IWalletView, IWalletController> _wallet;
    public IViewControllerPair<IWorldEncountersView, IWorldEncountersController> WorldEncounters => _worldEncounters;
    private ViewControllerPair<IWorldEncountersView, IWorldEncountersController> _worldEncounters;

    /// <summary>
    /// Keyed by each pair's InternalTypeId, which also goes to its view and controller
    /// constructors.
    /// </summary>
    private Dictionary<int, ViewControllerPairBase> pairLookup = new Dictionary<int, ViewControllerPairBase>();

    /// <summary>
    /// Each entry creates a view and a controller that share one InternalTypeId, stores the pair
    /// both in its typed field and under that id, and gives it SendPacket for sending; two types
    /// with the same id would make Add throw.
    /// </summary>
    private void InitPairs()
    {
      pairLookup.Add(ChatView.InternalTypeId, _chat = new ViewControllerPair<IChatView, IChatController>(SendPacket, ChatView.InternalTypeId, new ChatView(ChatView.InternalTypeId), new ChatController(ChatView.InternalTypeId)));
      pairLookup.Add(DebugView.InternalTypeId, _debug = new ViewControllerPair<IDebugView, IDebugController>(SendPacket, DebugView.InternalTypeId, new DebugView(DebugView.InternalTypeId), new DebugController(DebugView.InternalTypeId)));
      pairLookup.Add(EquipmentView.InternalTypeId, _equipment = new ViewControllerPair<IEquipmentView, IEquipmentController>(SendPacket, EquipmentView.InternalTypeId, new EquipmentView(EquipmentView.InternalTypeId), new EquipmentController(EquipmentView.InternalTypeId)));
      pairLookup.Add(ZoneView.InternalTypeId, _zone = new ViewControllerPair<IZoneView, IZoneController>(SendPacket, ZoneView.InternalTypeId, new ZoneView(ZoneView.InternalTypeId), new ZoneController(ZoneView.InternalTypeId)));
      pairLookup.Add(WorldView.InternalTypeId, _world = new ViewControllerPair<IWorldView, IWorldController>(SendPacket, WorldView.InternalTypeId, new WorldView(WorldView.InternalTypeId), new WorldController(WorldView.InternalTypeId)));
      pairLookup.Add(TimeView.InternalTypeId, _time = new ViewControllerPair<ITimeView, ITimeController>(SendPacket, TimeView.InternalTypeId, new TimeView(TimeView.InternalTypeId), new TimeController(TimeView.InternalTypeId)));
      pairLookup.Add(GuildView.InternalTypeId, _guild = new ViewControllerPair<IGuildView, IGuildController>(SendPacket, GuildView.InternalTypeId, new GuildView(GuildView.InternalTypeId), new GuildController(GuildView.InternalTypeId)));
      pairLookup.Add(GuildExplorerView.InternalTypeId, _guildExplorer = new ViewControllerPair<IGuildExplorerView, IGuildExplorerController>(SendPacket, GuildExplorerView.InternalTypeId, new GuildExplorerView(GuildExplorerView.InternalTypeId), new GuildExplorerController(GuildExplorerView.InternalTypeId)));
      pairLookup.Add(HeroView.InternalTypeId, _hero = new ViewControllerPair<IHeroView, IHeroController>(SendPacket, HeroView.InternalTypeId, new HeroView(HeroView.InternalTypeId), new HeroController(HeroView.InternalTypeId)));
      pairLookup.Add(IdleGameView.InternalTypeId, _idleGame = new ViewControllerPair<IIdleGameView, IIdleGameController>(SendPacket, IdleGameView.InternalTypeId, new IdleGameView(IdleGameView.InternalTypeId), new IdleGameController(IdleGameView.InternalTypeId)));
      pairLookup.Add(InventoryView.InternalTypeId, _inventory = new ViewControllerPair<IInventoryView, IInventoryController>(SendPacket, InventoryView.InternalTypeId, new InventoryView(InventoryView.InternalTypeId), new InventoryController(InventoryView.InternalTypeId)));
      pairLookup.Add(LeaderboardView.InternalTypeId, _leaderboard = new ViewControllerPair<ILeaderboardView, ILeaderboardController>(SendPacket, LeaderboardView.InternalTypeId, new LeaderboardView(LeaderboardView.InternalTypeId), new LeaderboardController(LeaderboardView.InternalTypeId)));
      pairLookup.Add(MerchantView.InternalTypeId, _merchant = new ViewControllerPair<IMerchantView, IMerchantController>(SendPacket, MerchantView.InternalTypeId, new MerchantView(MerchantView.InternalTypeId), new MerchantController(MerchantView.InternalTypeId)));
      pairLookup.Add(MainNewsView.InternalTypeId, _mainNews = new ViewControllerPair<IMainNewsView, IMainNewsController>(SendPacket, MainNewsView.InternalTypeId, new MainNewsView(MainNewsView.InternalTypeId), new MainNewsController(MainNewsView.InternalTypeId)));
      pairLookup.Add(PlayerView.InternalTypeId, _player = new ViewControllerPair<IPlayerView, IPlayerController>(SendPacket, PlayerView.InternalTypeId, new PlayerView(PlayerView.InternalTypeId), new PlayerController(PlayerView.InternalTypeId)));
      pairLookup.Add(PoisView.InternalTypeId, _pois = new ViewControllerPair<IPoisView, IPoisController>(SendPacket, PoisView.InternalTypeId, new PoisView(PoisView.InternalTypeId), new PoisController(PoisView.InternalTypeId)));
      pairLookup.Add(QuestBookView.InternalTypeId, _questBook = new ViewControllerPair<IQuestBookView, IQuestBookController>(SendPacket, QuestBookView.InternalTypeId, new QuestBookView(QuestBookView.InternalTypeId), new QuestBookController(QuestBookView.InternalTypeId)));
      pairLookup.Add(HeroSkillProviderView.InternalTypeId, _heroSkillProvider = new ViewControllerPair<IHeroSkillProviderView, IHeroSkillProviderController>(SendPacket, HeroSkillProviderView.InternalTypeId, new HeroSkillProviderView(HeroSkillProviderView.InternalTypeId), new HeroSkillProviderController(HeroSkillProviderView.InternalTypeId)));
      pairLookup.Add(TutorialView.InternalTypeId, _tutorial = new ViewControllerPair<ITutorialView, ITutorialController>(SendPacket, TutorialView.InternalTypeId, new TutorialView(TutorialView.InternalTypeId), new TutorialController(TutorialView.InternalTypeId)));
      pairLookup.Add(WalletView.InternalTypeId, _wallet = new ViewControllerPair<IWalletView, IWalletController>(SendPacket, WalletView.InternalTypeId, new WalletView(WalletView.InternalTypeId), new WalletController(WalletView.InternalTypeId)));
      pairLookup.Add(WorldEncountersView.InternalTypeId, _worldEncounters = new ViewControllerPair<IWorldEncountersView, IWorldEncountersController>(SendPacket, WorldEncountersView.InternalTypeId, new WorldEncountersView(WorldEncountersView.InternalTypeId), new WorldEncountersController(WorldEncountersView.InternalTypeId)));
    }
  }

}
