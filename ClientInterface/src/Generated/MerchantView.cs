using ClientInterface;

namespace ClientInterface.Generated
{
    /// <summary>
    /// View for Merchants.
    /// </summary>
    public class MerchantView : BaseView, IMerchantView
    {
        /// <summary>
        /// Identifier for Merchant views.
        /// </summary>
        public const int InternalTypeId = 13;

        /// <summary>
        /// Allocates core view structures for the Merchant view, as well as 
        /// instantiating a view sender and setting up all fields.
        /// </summary>
        public MerchantView(int localId)
            : base(localId)
        {
        }
    }
}
