using ClientInterface.Internal;
using ClientInterface.Generated;
using System.Net;
using System.Threading.Tasks;
using System;
using System.Collections.Generic;
using System.Collections;
using static Common.Version;

namespace ClientInterface
{
    /* Connection state for the main client's current connection to the game server. */
    public enum ClientConnectionState
    {
        /// <summary>
        /// States are listed in the order a connection goes through them.
        /// </summary>
        Inactive,
        Connecting,
        SettingUp,
        Connected,
        Disconnecting,
        Cleanup,
    }

    /* Main client interface. */
    public interface IClient : IGameClient, ISerializable
    {
        /* Initializes the client. Expects to receive a list of IPEndPoint that represent the possible
         * game server endpoints that the client can connect to. If a failover server is configured, there
         * should be two endpoints. The first one listed is the primary endpoint. */
        void Initialize(IList<IPEndPoint> endpoints, Action<Action> threadContextSync = null);

        /* Connect and process data. Should be called in a loop. */
        Task Run();

        /* Shutdown the client. */
        void Shutdown();

        /* Logs the user out of their current session, if any. */
        void Disconnect();

        /* Get the client's current connection state. */
        ClientConnectionState ConnectionState { get; }

        /* Return the status of our version check. */
        Status VersionStatus { get; }

        /* Callback for when the current controller has indicated in a response an error occurred. 
         * A window should be shown with any of the arguments that are provided.
         * These arguments are:
         * - A view/controller pair (if any) that occurred with the error,
         * - An error code (if any) that is set when the error occurred,
         * - An error message (if any) that describes the error, relative to the current language setting. */
        event Action<ViewControllerPairBase, byte, string> ErrorOccurred;

        /* Sets the debug inspector for the client. */
        void SetDebugPacketInspector(IGamePacketDebugInspector inspector);

        /// <summary>
        /// No separate documentation is given for Reconnect beyond the interface members above.
        /// </summary>
        void Reconnect(); 

        /// <summary>
        /// Raised when the connection is lost.
        /// </summary>
        event Action Disconnected;
    }
}
