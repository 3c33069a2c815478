/*
 * Result of a request: a payload, a numeric error code and a message, where Success is true only
 * when the code equals ErrorCode.Success.
 */
namespace ClientInterface
{
	public class Response<T> : IResponse<T> where T : IMessage
	{
		public T Payload { get; private set; }
		public int Error { get; private set; }

		public bool Success { get { return Error == ErrorCode.Success; } }

		public string ErrorMessage { get; private set; }

		public Response (T payload, int error, string errorMessage = "")
		{
			Payload = payload;
			Error = error;
			ErrorMessage = errorMessage;
		}

		public override string ToString ()
		{
			if (Success) {
				return Payload.ToString ();
			}

			// Doubled braces print literal braces, so a failure prints as a small JSON object with
			// errorCode and message.
			return string.Format ("{{\"errorCode\":{0},\"message\":\"{1}\"}}", Error, ErrorMessage);
		}
	}
}
