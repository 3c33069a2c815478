/*
 * Sends an action for a point of interest, given its data and a hero Guid, returning a
 * PoiActionReturnInfoMessage.
 */
using System.Threading.Tasks;

namespace ClientInterface.Generated
{
    public interface IPoisController : IController
    {
        Task<IResponse<PoiActionReturnInfoMessage>> SendPoiAction(PoiActionSendInfoMessage request);
        Task<IResponse<PoiActionReturnInfoMessage>> SendPoiAction(PointOfInterestData poiData, System.Guid heroId);

        short SendPoiActionId { get; }
    }
}
