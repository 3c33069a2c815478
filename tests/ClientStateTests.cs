/*
 * Checks that ClientState delivers a packet only to the pair whose id equals the packet id, and
 * that HandleDisconnect empties Pairs.
 */
using System.Collections.Generic;
using System.IO;
using ClientInterface;
using ClientInterface.Generated;
using ClientInterface.Internal;
using Xunit;

namespace ClientInterface.Tests
{
    public class ClientStateTests
    {
        [Fact]
        public void PacketReachesThePairWithItsIdAndDisconnectClearsThePairs()
        {
            // Each view's id matches the id its pair is registered with: 6 for time and 20 for
            // wallet.
            var wallet = new WalletView(20);
            var time = new TimeView(6);
            var state = new ClientState(new List<ViewControllerPairBase>
            {
                new ViewControllerPair<ITimeView, ITimeController>(p => { }, 6, time, new TimeController(6)),
                new ViewControllerPair<IWalletView, IWalletController>(p => { }, 20, wallet, new WalletController(20)),
            });

            var server = new WalletView(20);
            server.CurrencyValues.Add(new CurrencyValue(CurrencyType.Gold, 7));
            var stream = new MemoryStream();
            stream.WriteByte(0);
            server.Serialize(new BinaryWriterSerializer(stream, true));

            // Id 99 matches no pair, so the wallet view stays empty.
            state.HandleIncomingPacket(new GamePacket { id = 99, payload = stream.ToArray() });
            Assert.Empty(wallet.CurrencyValues);

            state.HandleIncomingPacket(new GamePacket { id = 20, payload = stream.ToArray() });
            Assert.Equal(7, Assert.Single(wallet.CurrencyValues).Amount.Value);

            state.HandleDisconnect();
            Assert.Empty(state.Pairs);
        }
    }
}
