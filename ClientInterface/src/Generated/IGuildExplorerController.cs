/*
 * Looks up guild info by guild Guid and sends an application to a guild, whose request message is
 * a PendingGuildApplication itself; each operation has a short id.
 */
using System.Threading.Tasks;

namespace ClientInterface.Generated
{
    public interface IGuildExplorerController : IController
    {
        Task<IResponse<GetGuildInfoResponse>> GetGuildInfo(GetGuildInfoRequest request);
        Task<IResponse<EmptyMessage>> SendApplication(PendingGuildApplication request);
        Task<IResponse<GetGuildInfoResponse>> GetGuildInfo(System.Guid guildId);
        Task<IResponse<EmptyMessage>> SendApplication(System.Guid guildId, System.Guid heroId, System.DateTime registerTime, HeroPublicProfile heroProfile);

        short GetGuildInfoId { get; }
        short SendApplicationId { get; }
    }
}
