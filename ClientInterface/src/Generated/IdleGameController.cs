using System.Threading.Tasks;
using ClientInterface;

namespace ClientInterface.Generated
{
    /// <summary>
    /// Controller for the idle game server
    /// </summary>
    public class IdleGameController : BaseController, IIdleGameController
    {
        /// <summary>
        /// Creates the controller with the specified identifier
        /// </summary>
        /// <param name="id">The identifier of the controller</param>
        public IdleGameController(int id)
            : base(id)
        {
        }

        /// <summary>
        /// Retrieves the idle game history
        /// </summary>
        /// <param name="request">A reference to the request content</param>
        /// <returns>A task containing a result of the request execution</returns>
        public Task<IResponse<IdleGameHistory>> GetHistory(EmptyMessage request)
        {
            // History is the only request on this controller; the request carries no data.
            return SendRequest<IdleGameHistory>(request, GetHistoryId);
        }

        /// <summary>
        /// Retrieves the idle game history
        /// </summary>
        /// <returns>A task containing a result of the request execution</returns>
        public Task<IResponse<IdleGameHistory>> GetHistory()
        {
            return SendRequest<IdleGameHistory>(new EmptyMessage(), GetHistoryId);
        }

        /// <summary>
        /// The unique descriptor for this UI element of GetHistory
        /// </summary>
        public short GetHistoryId
        {
            // The id is 1 because this is the first and only request on the controller; it must
            // match the server's numbering.
            get => 1;
        }
    }
}
