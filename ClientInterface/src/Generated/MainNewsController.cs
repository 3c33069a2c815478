using ClientInterface;

namespace ClientInterface.Generated
{
    /// <summary>
    /// API Rpc handler for handling main news messages.
    /// </summary>
    public class MainNewsController : BaseController, IMainNewsController
    {
        /// <summary>
        /// Allocates core controller and senders for Main news methods.
        /// </summary>
        public MainNewsController(
            int id)
            : base(id)
        {
        }
    }
}
