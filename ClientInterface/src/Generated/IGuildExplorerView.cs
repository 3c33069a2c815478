/*
 * Holds the pending guild invites and applications as repeated message fields.
 */
namespace ClientInterface.Generated
{
    public interface IGuildExplorerView : IView
    {
        RepeatedMessageField<PendingGuildInvite> Invites { get; }
        RepeatedMessageField<PendingGuildApplication> Applications { get; }
    }
}
