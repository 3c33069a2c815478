/*
 * Exposes the active leaderboards as a repeated LeaderboardInfo field.
 */
namespace ClientInterface.Generated
{
    public interface ILeaderboardView : IView
    {
        RepeatedMessageField<LeaderboardInfo> ActiveLeaderboards { get; }
    }
}
