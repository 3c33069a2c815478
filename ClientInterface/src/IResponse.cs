namespace ClientInterface
{
    /* Encapsulates a response from a server.
     * This contains data about whether or not a request succeeded, as well as the
     * data returned from the response details. */
    public interface IResponse<T> where T :  IMessage
    {
        /* Response payload. If Success is false, this will be null */
        T Payload { get; }

        /* Error code. If Success is true this will be zero */
        int Error { get; }

        /* The text error message returned from the server when this is an error
         * (i.e. when Success is false). This will be null if Success is true. */
        string ErrorMessage { get; }

        /* True if a request was successful. */
        bool Success { get; }
    }
}
