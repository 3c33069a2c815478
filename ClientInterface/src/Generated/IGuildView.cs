/*
 * Exposes guild info, pending applications and invites, and a guild cost as an integer.
 */
namespace ClientInterface.Generated
{
    public interface IGuildView : IView
    {
        MessageField<GuildInfo> GuildInfo { get; }
        RepeatedMessageField<PendingGuildApplication> PendingApplications { get; }
        RepeatedMessageField<PendingGuildInvite> PendingInvites { get; }
        Int32Field GuildCost { get; }
    }
}
