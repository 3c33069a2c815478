/*
 * Fetches leaderboard data by Guid, passed as a GuidMessage or plain Guid, under one short id.
 */
using System.Threading.Tasks;

namespace ClientInterface.Generated
{
    public interface ILeaderboardController : IController
    {
        Task<IResponse<LeaderboardData>> GetLeaderboardData(GuidMessage request);
        Task<IResponse<LeaderboardData>> GetLeaderboardData(System.Guid id);

        short GetLeaderboardDataId { get; }
    }
}
