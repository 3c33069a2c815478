using ClientInterface.Internal;

namespace ClientInterface
{
    /// <summary>
    /// Response callbacks are keyed by a short request id, so each id has at most one callback to
    /// unregister.
    /// </summary>
    public interface IController
    {
        /* Return the view's internal type id.
         * NOTE: This is unique per game (toml file) */
        int InternalId { get; }

        /* Register to receive responses to the specified request id. */
        void RegisterResponseCallback<TRequest, TResponse>(
            short id, ResponseCallback<TRequest, TResponse> callback)
            where TRequest : IMessage
            where TResponse : IMessage;

        /* Unregister for the specified request id. */
        void UnregisterResponseCallback(short id);
    }
}
