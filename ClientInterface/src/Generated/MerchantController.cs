using System;
using System.Threading.Tasks;

using ClientInterface;

namespace ClientInterface.Generated
{
    /// <summary>
    /// API Rpc handler for handling merchant messages.
    /// </summary>
    public class MerchantController : BaseController, IMerchantController
    {
        /// <summary>
        /// Allocates core controller and senders for Merchant methods.
        /// </summary>
        public MerchantController(
            int id)
            : base(id)
        {
        }

        /// <summary>
        /// Sends the request under PurchaseItemId; the reply carries the merchant's updated data.
        /// </summary>
        public Task<IResponse<MerchantPoiData>> PurchaseItem(MerchantPurchaseInfo request)
        {
            return SendRequest<MerchantPoiData>(request, PurchaseItemId);
        }
        /// <summary>
        /// Builds the request from the two ids, then sends it exactly as the other overload does.
        /// </summary>
        public Task<IResponse<MerchantPoiData>> PurchaseItem(Guid merchantId, Guid itemUniqueId)
        {
            return SendRequest<MerchantPoiData>(new MerchantPurchaseInfo(merchantId, itemUniqueId), PurchaseItemId);
        }

        /// <summary>
        /// The method id must match the receiving side; both overloads send under it.
        /// </summary>
        public short PurchaseItemId { get => 1; }
    }
}
