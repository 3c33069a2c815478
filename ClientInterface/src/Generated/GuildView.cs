using ClientInterface;

namespace ClientInterface.Generated
{
    /// <summary>
    /// The generated interface for viewing the current guild this hero belongs to
    /// </summary>
    public class GuildView : BaseView, IGuildView
    {
        /// <summary>
        /// The unique descriptor for this UI element of GuildView
        /// </summary>
        public const int InternalTypeId = 7;

        /// <summary>
        ///  Basic properties of the guild
        /// </summary>
        public MessageField<GuildInfo> GuildInfo { get; private set; }

        /// <summary>
        ///  Pending applications to join current guild
        /// </summary>
        public RepeatedMessageField<PendingGuildApplication> PendingApplications { get; private set; }

        /// <summary>
        ///  Pending invites to join current guild
        /// </summary>
        public RepeatedMessageField<PendingGuildInvite> PendingInvites { get; private set; }

        /// <summary>
        ///  The cost of creating a guild
        /// </summary>
        public Int32Field GuildCost { get; private set; }

        /// <summary>
        /// Creates the view and registers all of its fields
        /// </summary>
        /// <param name="localId">The local identifier of the view</param>
        public GuildView(int localId)
            : base(localId)
        {
            // Field numbers 1 to 4 identify each field and must stay unique within the view;
            // renumbering or reusing one breaks agreement with whoever sends this view's data.
            RegisterField(GuildInfo = new MessageField<ClientInterface.Generated.GuildInfo>("guild_info", 1));
            RegisterField(PendingApplications = new RepeatedMessageField<ClientInterface.Generated.PendingGuildApplication>("pending_applications", 2));
            RegisterField(PendingInvites = new RepeatedMessageField<ClientInterface.Generated.PendingGuildInvite>("pending_invites", 3));
            // The guild cost is an Int32Field, so values above Int32.MaxValue cannot be
            // represented.
            RegisterField(GuildCost = new Int32Field("guild_cost", 4));
        }
    }
}
