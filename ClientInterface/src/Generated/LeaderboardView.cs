/*
 * Exposes a repeated list of LeaderboardInfo as a BaseView, with a fixed type id of 12 and a local
 * id passed to the base constructor.
 */
using ClientInterface.Internal;

namespace ClientInterface.Generated
{
    public class LeaderboardView : BaseView, ILeaderboardView
    {
        public const int InternalTypeId = 12;

        public RepeatedMessageField<LeaderboardInfo> ActiveLeaderboards { get; private set; }

        public LeaderboardView(int localId) : base(localId)
        {
            // Registered the same way as message fields, under the name "active_leaderboards" and
            // the number 1.
            ActiveLeaderboards = new RepeatedMessageField<LeaderboardInfo>("active_leaderboards", 1);
            RegisterField(ActiveLeaderboards);
        }
    }
}
