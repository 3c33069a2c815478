/*
 * Sends leaderboard requests through BaseController.SendRequest; both GetLeaderboardData overloads
 * use request id 1 and expect a LeaderboardData reply.
 */
using System;
using ClientInterface.Internal;
using System.Threading.Tasks;

namespace ClientInterface.Generated
{
    public class LeaderboardController : BaseController, ILeaderboardController
    {
        public LeaderboardController(int id) : base(id) { }

        public Task<IResponse<LeaderboardData>> GetLeaderboardData(
            GuidMessage request)
        {
            return SendRequest<LeaderboardData>(
                request,
                GetLeaderboardDataId);
        }

        /// <summary>
        /// Wraps the Guid in a GuidMessage, so this overload sends the same request shape as the
        /// one above.
        /// </summary>
        public Task<IResponse<LeaderboardData>> GetLeaderboardData(System.Guid id)
        {
            return SendRequest<LeaderboardData>(
                new GuidMessage(id),
                GetLeaderboardDataId);
        }

        public short GetLeaderboardDataId => 1;
    }
}
