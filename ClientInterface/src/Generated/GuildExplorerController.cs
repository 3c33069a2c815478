/*
 * Sends guild lookups and membership applications through the inherited SendRequest. GetGuildInfo
 * resolves to a GetGuildInfoResponse, whose GuildInfo field carries the guild data, while
 * SendApplication resolves to an EmptyMessage. Each operation has an overload that takes a message
 * and an overload that builds that message from arguments, and both use the same ID property.
 */
using System;
using System.Threading.Tasks;
using ClientInterface;
using ClientInterface.Generated;

#pragma warning disable 1591

namespace ClientInterface.Generated {
    public class GuildExplorerController : ClientInterface.BaseController, IGuildExplorerController
    {
        public GuildExplorerController(int id) : base(id) { }

        public Task<ClientInterface.IResponse<GetGuildInfoResponse>> GetGuildInfo(GetGuildInfoRequest request)
        {
            return SendRequest<GetGuildInfoResponse>(request, GetGuildInfoId);
        }
        
        public Task<ClientInterface.IResponse<EmptyMessage>> SendApplication(PendingGuildApplication request)
        {
            return SendRequest<EmptyMessage>(request, SendApplicationId);
        }
        
        /// <summary>
        /// Wraps guildId in a GetGuildInfoRequest, whose only field it is, then sends it with
        /// GetGuildInfoId (1).
        /// </summary>
        public Task<ClientInterface.IResponse<GetGuildInfoResponse>> GetGuildInfo(Guid guildId) 
        {
            GetGuildInfoRequest request = new GetGuildInfoRequest(guildId);
            return SendRequest<GetGuildInfoResponse>(request, GetGuildInfoId);
        }
        
        public Task<ClientInterface.IResponse<EmptyMessage>> SendApplication(Guid guildId, Guid heroId, DateTime registerTime, HeroPublicProfile heroProfile) 
        {
            PendingGuildApplication request = new PendingGuildApplication(guildId, heroId, registerTime, heroProfile);
            return SendRequest<EmptyMessage>(request, SendApplicationId);
        }


        /// <summary> The ID used by the server endpoint. </summary>
        public short GetGuildInfoId
        {
            get
            {
                return 1;
            }
        }
        
        /// <summary> The ID used by the server endpoint. </summary>
        public short SendApplicationId
        {
            // SendApplicationId is 3, not 2. The values are literals and do not follow declaration
            // order here.
            get
            {
                return 3;
            }
        }
    }
}
#pragma warning restore 1591
