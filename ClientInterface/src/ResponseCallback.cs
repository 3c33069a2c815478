/*
 * A callback receiving a request message with its typed response.
 */
namespace ClientInterface
{
    public delegate void ResponseCallback<TRequest, TResponse>(TRequest request, IResponse<TResponse> response)
        where TRequest : IMessage
        where TResponse : IMessage;
}
