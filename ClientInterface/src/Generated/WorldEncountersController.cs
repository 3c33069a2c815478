/*
 * Sends encounter fight requests through the base controller. Both InitiateFight overloads call
 * SendRequest with request id 1, and the Guid overload first wraps the id in a GuidMessage. Each
 * returns the pending task for an empty response.
 */
using System.Threading.Tasks;
using System;

namespace ClientInterface.Generated
{
    public class WorldEncountersController : BaseController, IWorldEncountersController
    {
        public WorldEncountersController(int id) : base(id)
        {
        }

                public Task<IResponse<EmptyMessage>> InitiateFight(GuidMessage request)
        {
            return SendRequest<EmptyMessage>(request, InitiateFightId);
        }
        
        public Task<IResponse<EmptyMessage>> InitiateFight(Guid id)
        {
            return SendRequest<EmptyMessage>(new GuidMessage(id), InitiateFightId);
        }
        
        public short InitiateFightId => 1;
    }
}
