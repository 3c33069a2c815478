/*
 * Starts a fight with a world encounter given by Guid, answered with an empty-message response.
 */
using System.Threading.Tasks;

namespace ClientInterface.Generated
{
    public interface IWorldEncountersController : IController
    {
        Task<IResponse<EmptyMessage>> InitiateFight(GuidMessage request);
        Task<IResponse<EmptyMessage>> InitiateFight(System.Guid id);

        short InitiateFightId { get; }
    }
}
