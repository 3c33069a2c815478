using System;
using System.Threading.Tasks;

namespace ClientInterface.Internal
{
    /// <summary>
    /// Handles connection abstraction to the server
    /// </summary>
    public interface IConnection
    {
        /// <summary>
        /// Raised with the connection that was lost.
        /// </summary>
        event Action<IConnection> Disconnected;

        /// <summary>
        /// Reports whether the connection is still up.
        /// </summary>
        bool IsConnected { get; }

        /// <summary>
        /// Sends the specified <see cref="GamePacket"/> to the server.
        /// </summary>
        /// <param name="message">The message.</param>
        void Send(GamePacket message);

        /// <summary>
        /// Receives a <see cref="GamePacket"/> from the server.
        /// </summary>
        GamePacket Receive();

        /// <summary>
        /// Receives a <see cref="GamePacket"/> from the server asynchronously.
        /// </summary>
        Task<GamePacket> ReceiveAsync();

        /// <summary>
        /// Disconnects from the server.
        /// </summary>
        void Disconnect();
        
        /// <summary>
        /// Sets the debug packet inspector.
        /// </summary>
        /// <param name="inspector">The inspector.</param>
        void SetDebugPacketInspector(IGamePacketDebugInspector inspector);
    }
}
