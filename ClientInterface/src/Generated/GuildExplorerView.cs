//
// This is auto-generated code
// Do not edit, your changes will be overridden
//

using ClientInterface;
using ClientInterface.Internal;

#pragma warning disable 1591

namespace ClientInterface.Generated
{
    public class GuildExplorerView : ClientInterface.BaseView, IGuildExplorerView 
    {
        public const int InternalTypeId = 8;

        public RepeatedMessageField<PendingGuildInvite> Invites { get; private set; }
        public RepeatedMessageField<PendingGuildApplication> Applications { get; private set; }

        public GuildExplorerView(int localId) : base(localId)
        {
            RegisterField(Invites = new RepeatedMessageField<PendingGuildInvite>("invites", 1));
            RegisterField(Applications = new RepeatedMessageField<PendingGuildApplication>("applications", 2));

        }
    }
}

#pragma warning restore 1591
