/*
 * Runs a real Client against TestServer over TCP. Connect starts Run, lets the server accept and
 * complete the handshake, then polls until the client reports Connected. Each test then sends
 * requests or has the server push packets, and ends with Stop, which shuts the client down and
 * waits for its run task. Tests run one at a time; the console test swaps the process-wide
 * Console.Out, and any other test running alongside would write into it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using ClientInterface;
using ClientInterface.Generated;
using ClientInterface.Internal;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ClientInterface.Tests
{
    // Jobs 1 to 10: the real Client over a real TcpConnection, with TestServer on the other end.
    public class ClientTests
    {
        /// <summary>
        /// The condition is checked before each 10 ms delay, so a condition that is already true
        /// returns at once. Once TestServer.Timeout has passed, the test fails with "timed out".
        /// </summary>
        private static async Task Until(Func<bool> condition)
        {
            var wait = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(wait.Elapsed < TestServer.Timeout, "timed out");
                await Task.Delay(10);
            }
        }

        /// <summary>
        /// Only Initialize is called here. Nothing connects until Run, so requests made on this
        /// client find no connection.
        /// </summary>
        private static Client NewClient(TestServer server)
        {
            var client = new Client();
            client.Initialize(new List<IPEndPoint> { server.Endpoint });
            return client;
        }

        /// <summary>
        /// Run starts the connection first, because server.Accept waits for the client's side of
        /// the handshake. The run task is returned so Stop can await it.
        /// </summary>
        private static async Task<(Client, Task)> Connect(TestServer server)
        {
            var client = NewClient(server);
            var run = client.Run();
            await server.Accept();
            await Until(() => client.ConnectionState == ClientConnectionState.Connected);
            return (client, run);
        }

        private static async Task Stop(Client client, Task run)
        {
            client.Shutdown();
            // WaitAsync throws if the run task has not ended within TestServer.Timeout.
            await run.WaitAsync(TestServer.Timeout);
        }

        [Fact]
        public async Task ConnectsThroughTheHandshake()
        {
            using var server = new TestServer();
            var (client, run) = await Connect(server);

            var version = Common.Version.Current;
            Assert.Equal(new byte[] { (byte)version.Major, (byte)version.Minor, (byte)version.Revision, 137 }, server.Hello);
            Assert.True(server.ChallengeEchoed);
            await Stop(client, run);
        }

        [Fact]
        public async Task RefusedVersionEndsRunInactive()
        {
            using var server = new TestServer();
            var client = NewClient(server);
            var run = client.Run();
            // A ClientTooOld answer ends the run task and leaves the client Inactive, with the
            // refusal kept in VersionStatus.
            await server.Accept(Common.Version.Status.ClientTooOld);

            await run.WaitAsync(TestServer.Timeout);
            Assert.Equal(ClientConnectionState.Inactive, client.ConnectionState);
            Assert.Equal(Common.Version.Status.ClientTooOld, client.VersionStatus);
        }

        [Fact]
        public async Task NewVersionAvailableIsKeptUntilReconnect()
        {
            using var server = new TestServer();
            var client = NewClient(server);
            var disconnected = new TaskCompletionSource();
            client.Disconnected += () => disconnected.TrySetResult();
            var run = client.Run();
            // With OkNewVersionAvailable the client raises Disconnected but its run task keeps
            // going, and VersionStatus keeps the status until Reconnect starts a new cycle.
            await server.Accept(Common.Version.Status.OkNewVersionAvailable);

            await disconnected.Task.WaitAsync(TestServer.Timeout);
            Assert.Equal(Common.Version.Status.OkNewVersionAvailable, client.VersionStatus);
            Assert.False(run.IsCompleted);
            client.Reconnect();
            await server.Accept();
            await Until(() => client.ConnectionState == ClientConnectionState.Connected);
            await Stop(client, run);
        }

        [Fact]
        public async Task ServerCloseCancelsPendingRequestsAndReconnectStartsANewCycle()
        {
            using var server = new TestServer();
            var (client, run) = await Connect(server);
            var disconnected = new TaskCompletionSource();
            client.Disconnected += () => disconnected.TrySetResult();

            // The server reads the request but never answers it, so closing the connection is the
            // only thing that can complete the pending task.
            var pending = client.Time.Controller.GetServerTime();
            await server.Receive();
            server.CloseConnection();

            var response = await pending.WaitAsync(TestServer.Timeout);
            Assert.Equal(ErrorCode.Cancelled, response.Error);
            Assert.Equal("Cancelled", response.ErrorMessage);
            await disconnected.Task.WaitAsync(TestServer.Timeout);

            client.Reconnect();
            await server.Accept();
            await Until(() => client.ConnectionState == ClientConnectionState.Connected);
            // A new source is needed because the first one has already been completed.
            disconnected = new TaskCompletionSource();
            // A long message that the server does not read keeps the send pending at Disconnect.
            _ = client.Chat.Controller.SendMessage(Guid.NewGuid(), new string('x', 1 << 25), new List<ChatMessageAttachment>());
            // 1 << 25 is 33,554,432 characters. Disconnect must still raise Disconnected while
            // that send is pending.
            client.Disconnect();
            await disconnected.Task.WaitAsync(TestServer.Timeout);
            await Stop(client, run);
        }

        [Fact]
        public async Task ModuleRequestsGoOutAndResponsesComeBack()
        {
            using var server = new TestServer();
            var (client, run) = await Connect(server);

            var chatId = Guid.NewGuid();
            var attachments = new List<ChatMessageAttachment> { new ChatMessageAttachment(AttachmentType.Item, new byte[] { 4, 2 }, 3) };
            // The packet id is the Chat pair's id and its fieldId is SendMessageId. MessageFactory
            // decodes the payload back into the request.
            var sent = client.Chat.Controller.SendMessage(chatId, "hello", attachments);
            var packet = await server.Receive();
            Assert.Equal(client.Chat.Id, packet.id);
            Assert.Equal(client.Chat.Controller.SendMessageId, packet.fieldId);
            var chat = (SendChatMessageRequest)MessageFactory.Create(typeof(SendChatMessageRequest), packet.payload);
            Assert.Equal(chatId, chat.ChatId.Value);
            Assert.Equal("hello", chat.ChatMessage.Value);
            Assert.Equal(new byte[] { 4, 2 }, Assert.Single(chat.Attachments).Data.Value);
            // An EmptyMessage response completes the request with Success.
            server.Respond(packet, new EmptyMessage());
            Assert.True((await sent.WaitAsync(TestServer.Timeout)).Success);

            var playerId = Guid.NewGuid();
            // Login also takes a whole request message, here with a null third argument.
            var login = client.Player.Controller.Login(new LoginRequest(playerId, Guid.NewGuid(), null));
            packet = await server.Receive();
            Assert.Equal(client.Player.Controller.LoginId, packet.fieldId);
            Assert.Equal(playerId, ((LoginRequest)MessageFactory.Create(typeof(LoginRequest), packet.payload)).PlayerId.Value);
            // The player id in the response's token comes back to the caller through Payload.
            server.Respond(packet, new LoginResponse(new BeaconSessionToken("{}", DateTime.UtcNow, 200, true, "player-7")));
            Assert.Equal("player-7", (await login.WaitAsync(TestServer.Timeout)).Payload.Token.Value.BeaconPlayerId.Value);

            // Called through the controller interface, AcceptQuest(Guid) sends a GuidMessage
            // carrying that id.
            IQuestBookController quests = client.QuestBook.Controller;
            var questId = Guid.NewGuid();
            var accepted = quests.AcceptQuest(questId);
            packet = await server.Receive();
            Assert.Equal((client.QuestBook.Id, quests.AcceptQuestId), (packet.id, packet.fieldId));
            Assert.Equal(questId, ((GuidMessage)MessageFactory.Create(typeof(GuidMessage), packet.payload)).Id.Value);
            server.Respond(packet, new EmptyMessage());
            Assert.True((await accepted.WaitAsync(TestServer.Timeout)).Success);
            await Stop(client, run);
        }

        [Fact]
        public async Task ViewTakesTheDeltaAndEveryViewIsReachable()
        {
            using var server = new TestServer();
            var (client, run) = await Connect(server);
            // Reflection goes over every IGameClient property, so each module pair must expose a
            // non-null View.
            foreach (var module in typeof(IGameClient).GetProperties())
            {
                Assert.NotNull(module.PropertyType.GetProperty("View").GetValue(module.GetValue(client)));
            }

            var serverView = new WalletView(20);
            serverView.CurrencyValues.Add(new CurrencyValue(CurrencyType.Gold, 5));
            serverView.CurrencyValues.Add(new CurrencyValue(CurrencyType.Gem, 7));
            // The arguments are pair id, request id, field id, error code and a payload writer;
            // the error test passes 205 in the error place.
            server.Send(client.Wallet.Id, 0, 0, 0, serverView.Serialize);
            var view = client.Wallet.View;
            // Both entries exist only after the first push has been applied, so the handlers below
            // can attach to them.
            await Until(() => view.CurrencyValues.Count == 2);

            var firstChanged = false;
            int? secondAmount = null;
            var stateModified = new TaskCompletionSource();
            view.CurrencyValues[0].Amount.ModifiedValue += v => firstChanged = true;
            view.CurrencyValues[1].Amount.ModifiedValue += v => secondAmount = v;
            view.StateModified += v => stateModified.TrySetResult();
            // Only the second amount changes on the server copy. The whole view is sent again, yet
            // only that amount's ModifiedValue and StateModified fire.
            serverView.CurrencyValues[1].Amount.Value = 9;
            server.Send(client.Wallet.Id, 0, 0, 0, serverView.Serialize);

            await stateModified.Task.WaitAsync(TestServer.Timeout);
            Assert.Equal(9, secondAmount);
            Assert.False(firstChanged);
            Assert.Equal((CurrencyType.Gold, 5), (view.CurrencyValues[0].Type.Value, view.CurrencyValues[0].Amount.Value));
            Assert.Equal(CurrencyType.Gem, view.CurrencyValues[1].Type.Value);
            await Stop(client, run);
        }

        [Fact]
        public async Task IdleGameEventPacketRaisesTheEvent()
        {
            using var server = new TestServer();
            var (client, run) = await Connect(server);
            IdleGameEvent visual = null;
            var received = new TaskCompletionSource<IMessage>();
            client.IdleGame.View.VisualEventReceived += e => visual = e;
            client.IdleGame.View.EventReceived += (v, m) => received.TrySetResult(m);

            var time = new DateTime(2024, 5, 6, 7, 8, 9, DateTimeKind.Utc);
            // Field id 1 with a short of 0 (no view change) before the event makes the client
            // treat the payload as an event.
            server.Send(client.IdleGame.Id, 0, 1, 0, s =>
            {
                short noViewChange = 0;
                s.Serialize(ref noViewChange);
                new IdleGameEvent(IdleGameEventType.IdleTextEvent, time, new byte[] { 1, 2 }).Serialize(s);
            });

            var e = Assert.IsType<IdleGameEvent>(await received.Task.WaitAsync(TestServer.Timeout));
            Assert.Equal((IdleGameEventType.IdleTextEvent, time), (e.Type.Value, e.Timestamp.Value));
            // The same event object reaches both VisualEventReceived and EventReceived.
            Assert.Same(e, visual);
            await Stop(client, run);
        }

        [Fact]
        public async Task ErrorsReachTheResponseAndErrorOccurred()
        {
            using var server = new TestServer();
            // This client never runs, so the request completes at once with NoConnection and "No
            // connection".
            var offline = NewClient(server);
            var noConnection = offline.Time.Controller.GetServerTime();
            Assert.True(noConnection.IsCompleted);
            var refused = await noConnection;
            Assert.Equal((ErrorCode.NoConnection, "No connection"), (refused.Error, refused.ErrorMessage));

            var (client, run) = await Connect(server);
            var errors = new List<(int, byte, string)>();
            client.ErrorOccurred += (pair, code, message) => errors.Add((pair.Id, code, message));
            var travel = client.Hero.Controller.Travel("north");
            var packet = await server.Receive();
            // Error code 205 is followed by a string. The response carries both, and ErrorOccurred
            // fires once, with the Hero pair.
            server.Send(packet.id, packet.requestId, packet.fieldId, 205, s =>
            {
                var message = "Path blocked";
                s.Serialize(ref message);
            });

            var response = await travel.WaitAsync(TestServer.Timeout);
            Assert.False(response.Success);
            Assert.Equal((205, "Path blocked"), (response.Error, response.ErrorMessage));
            Assert.Equal((client.Hero.Id, (byte)205, "Path blocked"), Assert.Single(errors));
            await Stop(client, run);
        }

        [Fact]
        public async Task ResponseCallbackSeesRequestAndResponseUntilUnregistered()
        {
            using var server = new TestServer();
            var (client, run) = await Connect(server);
            var player = client.Player.Controller;
            var seen = new List<(LoginRequest, IResponse<LoginResponse>)>();
            var called = new TaskCompletionSource();
            // A callback registered under LoginId gets the request object itself and the same
            // response object that awaiting Login returns.
            player.RegisterResponseCallback<LoginRequest, LoginResponse>(player.LoginId, (request, response) =>
            {
                seen.Add((request, response));
                called.TrySetResult();
            });

            var login = new LoginRequest(Guid.NewGuid(), Guid.NewGuid(), null);
            var first = player.Login(login);
            server.Respond(await server.Receive(), new LoginResponse());
            await called.Task.WaitAsync(TestServer.Timeout);
            Assert.Same(login, seen[0].Item1);
            Assert.Same(await first, seen[0].Item2);

            // After unregistering, neither a second Login nor an unrelated time request adds to
            // seen, so it keeps one entry.
            player.UnregisterResponseCallback(player.LoginId);
            var second = player.Login(login);
            server.Respond(await server.Receive(), new LoginResponse());
            await second.WaitAsync(TestServer.Timeout);
            var time = client.Time.Controller.GetServerTime();
            server.Respond(await server.Receive(), new TimeMessage());
            await time.WaitAsync(TestServer.Timeout);
            Assert.Single(seen);
            await Stop(client, run);
        }

        [Fact]
        public async Task ConsoleInspectorWritesALinePerPacket()
        {
            using var server = new TestServer();
            var (client, run) = await Connect(server);
            var output = new StringWriter();
            var console = Console.Out;
            // Console.Out is restored in finally, so a failed step cannot leave later output
            // redirected.
            Console.SetOut(output);
            try
            {
                client.SetDebugPacketInspector(new ConsoleGamePacketDebugInspector());
                var time = client.Time.Controller.GetServerTime();
                server.Respond(await server.Receive(), new TimeMessage());
                await time.WaitAsync(TestServer.Timeout);
            }
            finally
            {
                Console.SetOut(console);
            }
            // Both the send line and the receive line carry the Time pair's id.
            Assert.Contains($"OnPacketSend {client.Time.Id} 1 1", output.ToString());
            Assert.Contains($"OnPacketReceive {client.Time.Id} 1 1", output.ToString());
            await Stop(client, run);
        }

        [Fact]
        public void DumpHoldsEveryView()
        {
            var client = new Client();
            // An empty endpoint list is enough, because ToString and Serialize need no connection.
            client.Initialize(new List<IPEndPoint>());
            client.Wallet.View.CurrencyValues.Add(new CurrencyValue(CurrencyType.Gem, 12));
            var text = client.ToString();
            foreach (var module in typeof(IGameClient).GetProperties())
            {
                // Each module shows as {"<name>View":{ in the dump.
                Assert.Contains("{\"" + module.Name + "View\":{", text);
            }
            // The amount 12 is written as a quoted string.
            Assert.Contains("\"amount\":\"12\"", text);

            var stream = new MemoryStream();
            // Serialize is one method for both directions: with a writer serializer it writes the
            // state, and with a reader serializer it reads state into the copy.
            client.Serialize(new BinaryWriterSerializer(stream));
            var copy = new Client();
            copy.Initialize(new List<IPEndPoint>());
            // The stream is rewound to 0 before reading; otherwise the reader would start at the
            // end and find nothing.
            stream.Position = 0;
            copy.Serialize(new BinaryReaderSerializer(stream));
            Assert.Equal(text, copy.ToString());
        }
    }
}
