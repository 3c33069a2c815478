/*
 * Buys an item from a merchant by the merchant and item Guids; the response carries
 * MerchantPoiData rather than an empty message.
 */
using System.Threading.Tasks;

namespace ClientInterface.Generated
{
    public interface IMerchantController : IController
    {
        Task<IResponse<MerchantPoiData>> PurchaseItem(MerchantPurchaseInfo request);
        Task<IResponse<MerchantPoiData>> PurchaseItem(System.Guid merchantId, System.Guid itemUniqueId);

        short PurchaseItemId { get; }
    }
}
