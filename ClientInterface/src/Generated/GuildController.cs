/*
 * Sends guild management requests through the inherited SendRequest: kicking, role changes,
 * description edits, leaving, answering applications, sending invites, creating a guild and
 * answering invites. Every call resolves to an IResponse of EmptyMessage. Each operation comes in
 * two overloads. The first forwards a caller-built message unchanged, and the second builds that
 * message from plain arguments and sends it just as the first would. The pairing holds because
 * both overloads read the same ID property, numbered 1 to 8 in declaration order, so renumbering
 * one property moves both overloads of that operation together.
 */
using System;
using System.Threading.Tasks;
using ClientInterface;
using ClientInterface.Generated;

#pragma warning disable 1591

namespace ClientInterface.Generated {
    public class GuildController : ClientInterface.BaseController, IGuildController
    {
        /// <summary>
        /// The id is handed straight to BaseController, and nothing in this class reads it again.
        /// </summary>
        public GuildController(int id) : base(id) { }

        public Task<ClientInterface.IResponse<EmptyMessage>> Kick(GuidMessage request)
        {
            return SendRequest<EmptyMessage>(request, KickId);
        }
        
        public Task<ClientInterface.IResponse<EmptyMessage>> SetRole(SetRoleRequest request)
        {
            return SendRequest<EmptyMessage>(request, SetRoleId);
        }
        
        public Task<ClientInterface.IResponse<EmptyMessage>> SetDescription(StringMessage request)
        {
            return SendRequest<EmptyMessage>(request, SetDescriptionId);
        }
        
        public Task<ClientInterface.IResponse<EmptyMessage>> Leave(EmptyMessage request)
        {
            return SendRequest<EmptyMessage>(request, LeaveId);
        }
        
        public Task<ClientInterface.IResponse<EmptyMessage>> RespondToApplication(RespondToApplicationRequest request)
        {
            return SendRequest<EmptyMessage>(request, RespondToApplicationId);
        }
        
        public Task<ClientInterface.IResponse<EmptyMessage>> SendInvite(PendingGuildInvite request)
        {
            return SendRequest<EmptyMessage>(request, SendInviteId);
        }
        
        public Task<ClientInterface.IResponse<EmptyMessage>> Create(CreateRequest request)
        {
            return SendRequest<EmptyMessage>(request, CreateId);
        }
        
        public Task<ClientInterface.IResponse<EmptyMessage>> RespondToInvite(RespondToInviteRequest request)
        {
            return SendRequest<EmptyMessage>(request, RespondToInviteId);
        }
        
        /// <summary>
        /// Wraps the Guid in a GuidMessage and sends it with KickId (1), giving the same request as
        /// Kick(GuidMessage) with that message.
        /// </summary>
        public Task<ClientInterface.IResponse<EmptyMessage>> Kick(Guid id) 
        {
            GuidMessage request = new GuidMessage(id);
            return SendRequest<EmptyMessage>(request, KickId);
        }
        
        /// <summary>
        /// The arguments go to the SetRoleRequest constructor in the order received. Requester and
        /// target are both Guids, so the compiler cannot catch them being swapped at a call site.
        /// </summary>
        public Task<ClientInterface.IResponse<EmptyMessage>> SetRole(Guid requesterHeroId, Guid targetHeroId, GuildMemberRole role) 
        {
            SetRoleRequest request = new SetRoleRequest(requesterHeroId, targetHeroId, role);
            return SendRequest<EmptyMessage>(request, SetRoleId);
        }
        
        /// <summary>
        /// msg is passed to the StringMessage constructor without any check here, including when it
        /// is null or empty.
        /// </summary>
        public Task<ClientInterface.IResponse<EmptyMessage>> SetDescription(string msg) 
        {
            StringMessage request = new StringMessage(msg);
            return SendRequest<EmptyMessage>(request, SetDescriptionId);
        }
        
        /// <summary>
        /// Leaving carries no data, but a fresh EmptyMessage is still built so that the call goes
        /// through the same SendRequest path with LeaveId (4).
        /// </summary>
        public Task<ClientInterface.IResponse<EmptyMessage>> Leave() 
        {
            EmptyMessage request = new EmptyMessage();
            return SendRequest<EmptyMessage>(request, LeaveId);
        }
        
        /// <summary>
        /// The whole PendingGuildApplication goes into the request next to the accepted flag, and
        /// no lookup or validation happens in this method.
        /// </summary>
        public Task<ClientInterface.IResponse<EmptyMessage>> RespondToApplication(PendingGuildApplication application, bool accepted) 
        {
            RespondToApplicationRequest request = new RespondToApplicationRequest(application, accepted);
            return SendRequest<EmptyMessage>(request, RespondToApplicationId);
        }
        
        /// <summary>
        /// registerTime is sent exactly as supplied, so the caller chooses the timestamp and
        /// nothing here reads the clock. guildId, heroId and inviterHeroId are all Guids, so their
        /// order at the call site is not type-checked.
        /// </summary>
        public Task<ClientInterface.IResponse<EmptyMessage>> SendInvite(Guid guildId, Guid heroId, Guid inviterHeroId, DateTime registerTime, HeroPublicProfile inviterHeroProfile) 
        {
            PendingGuildInvite request = new PendingGuildInvite(guildId, heroId, inviterHeroId, registerTime, inviterHeroProfile);
            return SendRequest<EmptyMessage>(request, SendInviteId);
        }
        
        /// <summary>
        /// Builds a CreateRequest from heroId, name, description and open and sends it with
        /// CreateId (7). Name and description are not checked on this side.
        /// </summary>
        public Task<ClientInterface.IResponse<EmptyMessage>> Create(Guid heroId, string name, string description, bool open) 
        {
            CreateRequest request = new CreateRequest(heroId, name, description, open);
            return SendRequest<EmptyMessage>(request, CreateId);
        }
        
        /// <summary>
        /// Works like RespondToApplication: the full invite object and the boolean answer are
        /// packed together and sent with RespondToInviteId (8).
        /// </summary>
        public Task<ClientInterface.IResponse<EmptyMessage>> RespondToInvite(PendingGuildInvite invite, bool response) 
        {
            RespondToInviteRequest request = new RespondToInviteRequest(invite, response);
            return SendRequest<EmptyMessage>(request, RespondToInviteId);
        }


        /// <summary> The ID used by the server endpoint. </summary>
        public short KickId
        {
            get
            {
                return 1;
            }
        }
        
        /// <summary> The ID used by the server endpoint. </summary>
        public short SetRoleId
        {
            get
            {
                return 2;
            }
        }
        
        /// <summary> The ID used by the server endpoint. </summary>
        public short SetDescriptionId
        {
            get
            {
                return 3;
            }
        }
        
        /// <summary> The ID used by the server endpoint. </summary>
        public short LeaveId
        {
            get
            {
                return 4;
            }
        }
        
        /// <summary> The ID used by the server endpoint. </summary>
        public short RespondToApplicationId
        {
            get
            {
                return 5;
            }
        }
        
        /// <summary> The ID used by the server endpoint. </summary>
        public short SendInviteId
        {
            get
            {
                return 6;
            }
        }
        
        /// <summary> The ID used by the server endpoint. </summary>
        public short CreateId
        {
            get
            {
                return 7;
            }
        }
        
        /// <summary> The ID used by the server endpoint. </summary>
        public short RespondToInviteId
        {
            // This is the last of the eight fixed IDs, which run 1 to 8 with no gaps in this
            // class.
            get
            {
                return 8;
            }
        }
    }
}
#pragma warning restore 1591
