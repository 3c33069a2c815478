using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using ClientInterface.Generated;
using ClientInterface.Internal;
using Xunit;

namespace ClientInterface.Tests
{
    // The rules under view state and responses, through a pair built the way Client builds it.
    public class ViewControllerPairTests
    {
        private static GamePacket Packet(int id, short requestId, short fieldId, params ISerializable[] parts)
        {
            var stream = new MemoryStream();
            stream.WriteByte(0);
            var serializer = new BinaryWriterSerializer(stream, true);
            foreach (var part in parts) part.Serialize(serializer);
            return new GamePacket { id = id, requestId = requestId, fieldId = fieldId, payload = stream.ToArray() };
        }

        [Fact]
        public void DeltaClearsFieldsAndShrinksRepeatedFields()
        {
            var wallet = new WalletView(20);
            var walletPair = new ViewControllerPair<IWalletView, IWalletController>(p => { }, 20, wallet, new WalletController(20));
            var serverWallet = new WalletView(20);
            serverWallet.CurrencyValues.Add(new CurrencyValue(CurrencyType.Gold, 1));
            serverWallet.CurrencyValues.Add(new CurrencyValue(CurrencyType.Gem, 2));
            serverWallet.CurrencyValues.Add(new CurrencyValue(CurrencyType.Haste, 3));
            walletPair.HandleIncomingPacket(Packet(20, 0, 0, serverWallet));

            // Resending without the first entry must shrink the client list to two, in server
            // order, rather than overwrite leading slots.
            serverWallet.CurrencyValues.RemoveAt(0);
            walletPair.HandleIncomingPacket(Packet(20, 0, 0, serverWallet));
            Assert.Equal(new[] { (CurrencyType.Gem, 2), (CurrencyType.Haste, 3) },
                wallet.CurrencyValues.Select(v => (v.Type.Value, v.Amount.Value)));

            // An empty server list empties the client list.
            serverWallet.CurrencyValues.Clear();
            walletPair.HandleIncomingPacket(Packet(20, 0, 0, serverWallet));
            Assert.Empty(wallet.CurrencyValues);

            var player = new PlayerView(15);
            var playerPair = new ViewControllerPair<IPlayerView, IPlayerController>(p => { }, 15, player, new PlayerController(15));
            var serverPlayer = new PlayerView(15);
            serverPlayer.PlayerId.Value = Guid.NewGuid();
            playerPair.HandleIncomingPacket(Packet(15, 0, 0, serverPlayer));
            Assert.Equal(serverPlayer.PlayerId.Value, player.PlayerId.Value);
            Guid? cleared = null;
            IField notified = null;
            player.PlayerId.ModifiedValue += v => cleared = v;
            ((IField)player.PlayerId).Modified += f => notified = f;
            // An extra handler on the typed event must not keep the untyped one from firing.
            player.PlayerId.Modified += f => { };
            serverPlayer.PlayerId.Clear();
            playerPair.HandleIncomingPacket(Packet(15, 0, 0, serverPlayer));
            // A cleared Guid field hands Guid.Empty to value listeners, not null.
            Assert.Equal(Guid.Empty, cleared);
            Assert.Same(player.PlayerId, notified);

            // A date that is read as having no value goes back to the DefaultTime marker.
            var noTime = new MemoryStream();
            new TimeMessage().Serialize(new BinaryWriterSerializer(noTime));
            var time = new TimeMessage(DateTime.UtcNow);
            // Reading into a message that already holds a time must drop that time.
            time.Serialize(new BinaryReaderSerializer(new MemoryStream(noTime.ToArray())));
            Assert.False(time.Time.HasValue());
        }

        [Fact]
        public void EventWithAnUnknownIdIsDropped()
        {
            var view = new IdleGameView(10);
            var pair = new ViewControllerPair<IIdleGameView, IIdleGameController>(p => { }, 10, view, new IdleGameController(10));
            var events = new List<IMessage>();
            view.EventReceived += (v, m) => events.Add(m);

            // Field id 2 names no event on this view, so nothing is raised; the same event under
            // field id 1 is delivered.
            pair.HandleIncomingPacket(Packet(10, 0, 2, new EmptyMessage(), new IdleGameEvent(IdleGameEventType.CombatLog, DateTime.UtcNow, null)));
            Assert.Empty(events);
            pair.HandleIncomingPacket(Packet(10, 0, 1, new EmptyMessage(), new IdleGameEvent(IdleGameEventType.CombatLog, DateTime.UtcNow, null)));
            Assert.Equal(IdleGameEventType.CombatLog, Assert.IsType<IdleGameEvent>(Assert.Single(events)).Type.Value);
        }

        [Fact]
        public async Task ResponseWithNoPendingRequestIsIgnored()
        {
            var sent = new List<GamePacket>();
            var controller = new TimeController(6);
            var pair = new ViewControllerPair<ITimeView, ITimeController>(sent.Add, 6, new TimeView(6), controller);
            var errors = 0;
            pair.ErrorOccurred += (p, code, message) => errors++;
            var time = new DateTime(2025, 2, 3, 4, 5, 6, DateTimeKind.Utc);

            // The request goes out through sent.Add, so sent[0] carries the id the response must
            // echo.
            var pending = controller.GetServerTime();
            // A request id one past the sent one matches nothing pending, so the task stays open
            // and ErrorOccurred stays silent.
            pair.HandleIncomingPacket(Packet(6, (short)(sent[0].requestId + 1), 1, new EmptyMessage(), new TimeMessage(time.AddDays(1))));
            Assert.False(pending.IsCompleted);

            pair.HandleIncomingPacket(Packet(6, sent[0].requestId, 1, new EmptyMessage(), new TimeMessage(time)));
            Assert.True(pending.IsCompleted);
            // The result holds the time from the matching response, not the one a day later.
            Assert.Equal(time, (await pending).Payload.Time.Value);
            Assert.Equal(0, errors);
        }
    }
}
