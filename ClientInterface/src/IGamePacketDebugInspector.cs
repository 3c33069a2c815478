using ClientInterface.Internal;
using System.Net.Sockets;

namespace ClientInterface
{
    /* Game packet debug inspector. Gets called into when a game
     * packet is sent and received. */
    public interface IGamePacketDebugInspector
    {
        /// <summary>
        /// Called once per whole packet, unlike the socket callbacks, which report raw byte
        /// transfers.
        /// </summary>
        void OnPacketSend(GamePacket packet);

        void OnPacketReceive(GamePacket packet);

        /// <summary>
        /// Reports the byte count and socket error at the end of each send.
        /// </summary>
        void OnSocketEndSend(int bytes, SocketError error);

        void OnSocketBeginSend(byte[] buffer, int size);

        void OnSocketBeginReceive();

        void OnSocketEndReceive(int bytesRead, SocketError error);

        /// <summary>
        /// Called when a header arrives, before the packet body has been read.
        /// </summary>
        void OnPacketHeaderReceive(ClientInterface.Internal.GamePacket currentPacket);
    }
}
