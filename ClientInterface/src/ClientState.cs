/*
 * Routes each incoming packet to the first pair whose Id matches its id, and empties the pair list
 * on disconnect.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ClientInterface.Internal;

namespace ClientInterface
{
    public class ClientState
    {
        public IList<ViewControllerPairBase> Pairs { get; private set; }

        public ClientState(IList<ViewControllerPairBase> pairs)
        {
            Pairs = pairs;
        }

        public void HandleIncomingPacket(GamePacket packet)
        {
            ViewControllerPairBase pair = Pairs.FirstOrDefault(p => p.Id == packet.id);

            // A packet with no matching pair is dropped silently.
            pair?.HandleIncomingPacket(packet);
        }

        public Task HandleDisconnect()
        {
            // Empties the list passed to the constructor itself, not a copy.
            Pairs.Clear();

            return Task.CompletedTask;
        }
    }
}
