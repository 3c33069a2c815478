/*
 * Result codes are byte constants. 0 is success, low values cover cancellation, no connection and
 * invalid requests, 100 marks client errors, and 200 upward marks server errors, including
 * unsupported client versions.
 */
namespace ClientInterface {
    public static class ErrorCode {
        public const byte Success = 0;

        public const byte Cancelled = 1;

        public const byte NoConnection = 2;

        public const byte InvalidRequest = 3;

        public const byte ClientError = 100;

        public const byte ServerError = 200;

        public const byte InternalServerError = 201;

        public const byte UnsupportedVersionOldClient = 202;

        public const byte UnsupportedVersionNewClient = 203;
    }
}
