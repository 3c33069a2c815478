/*
 * Sends a PoiActionSendInfoMessage through SendRequest with method id 1 and expects a
 * PoiActionReturnInfoMessage back. The second overload builds that request from the POI data and
 * the hero Guid.
 */
using System;
using System.Threading.Tasks;

namespace ClientInterface.Generated
{
	public class PoisController : BaseController, IPoisController
	{
		public PoisController(int id) : base(id) {}
		
		public short SendPoiActionId { get { return 1; } }
		
		public Task<IResponse<PoiActionReturnInfoMessage>> SendPoiAction(PoiActionSendInfoMessage request)
		{
			return SendRequest<PoiActionReturnInfoMessage>(request, SendPoiActionId);
		}
		
		public Task<IResponse<PoiActionReturnInfoMessage>> SendPoiAction(PointOfInterestData poiData, Guid heroId)
		{
			return SendRequest<PoiActionReturnInfoMessage>(new PoiActionSendInfoMessage(poiData, heroId), SendPoiActionId);
		}
	}
}
