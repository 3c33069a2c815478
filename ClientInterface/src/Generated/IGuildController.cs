/*
 * Guild management requests: kicking by Guid, setting a role, setting the description, leaving,
 * answering an application or invite, sending an invite and creating a guild. Each returns a task
 * of an empty-message response, comes as a request-message overload plus a plain-values one, and
 * has a short id.
 */
using System.Threading.Tasks;

namespace ClientInterface.Generated
{
    public interface IGuildController : IController
    {
        Task<IResponse<EmptyMessage>> Kick(GuidMessage request);
        Task<IResponse<EmptyMessage>> SetRole(SetRoleRequest request);
        Task<IResponse<EmptyMessage>> SetDescription(StringMessage request);
        Task<IResponse<EmptyMessage>> Leave(EmptyMessage request);
        Task<IResponse<EmptyMessage>> RespondToApplication(RespondToApplicationRequest request);
        Task<IResponse<EmptyMessage>> SendInvite(PendingGuildInvite request);
        Task<IResponse<EmptyMessage>> Create(CreateRequest request);
        Task<IResponse<EmptyMessage>> RespondToInvite(RespondToInviteRequest request);
        Task<IResponse<EmptyMessage>> Kick(System.Guid id);
        /// <summary>
        /// The value form of SetRole names both the requesting hero and the target hero besides the
        /// role.
        /// </summary>
        Task<IResponse<EmptyMessage>> SetRole(System.Guid requesterHeroId, System.Guid targetHeroId, GuildMemberRole role);
        Task<IResponse<EmptyMessage>> SetDescription(string msg);
        Task<IResponse<EmptyMessage>> Leave();
        Task<IResponse<EmptyMessage>> RespondToApplication(PendingGuildApplication application, bool accepted);
        /// <summary>
        /// SendInvite's request message is a PendingGuildInvite itself; its value form takes guild,
        /// hero and inviter ids, a register time and the inviter profile.
        /// </summary>
        Task<IResponse<EmptyMessage>> SendInvite(System.Guid guildId, System.Guid heroId, System.Guid inviterHeroId, System.DateTime registerTime, HeroPublicProfile inviterHeroProfile);
        Task<IResponse<EmptyMessage>> Create(System.Guid heroId, string name, string description, bool open);
        Task<IResponse<EmptyMessage>> RespondToInvite(PendingGuildInvite invite, bool response);

        short KickId { get; }
        short SetRoleId { get; }
        short SetDescriptionId { get; }
        short LeaveId { get; }
        short RespondToApplicationId { get; }
        short SendInviteId { get; }
        short CreateId { get; }
        short RespondToInviteId { get; }
    }
}
