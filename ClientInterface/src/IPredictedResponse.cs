using System.Threading.Tasks;

namespace ClientInterface
{
    /* Represents a Response from the client that is a predicted response (and not the real
     * response received from the server). */
    public interface IPredictedResponse<T> : IResponse<T> where T : IMessage
    {
        /* Wait for the server to return it's final response to the request. */
        Task<IResponse<T>> WaitForServerResponse();
    }
}
