/*
 * Carries a nested PendingGuildInvite message and a boolean Response, converting among the
 * message, RespondToInviteRequestDto and bytes. The invite is converted by its own ToDto and
 * ToMessage, and a null invite stays null either way. Serialize reads or writes both registered
 * fields depending on whether it is handed a reader or a writer serializer.
 */
using ClientInterface;
using ClientInterface.Internal;
using System.Linq;

namespace ClientInterface.Generated
{
    public class RespondToInviteRequest : BaseMessage
    {
        public MessageField<global::ClientInterface.Generated.PendingGuildInvite> Invite { get; private set; }
        
        public BoolField Response { get; private set; }
        
        public RespondToInviteRequest()
        {
            RegisterField(Invite = new MessageField<global::ClientInterface.Generated.PendingGuildInvite>("invite", 1));
            RegisterField(Response = new BoolField("response", 2));
        }
        
        /// <summary>
        /// Chains to this() so Invite and Response exist before assignment; invite may be null.
        /// </summary>
        public RespondToInviteRequest(
            global::ClientInterface.Generated.PendingGuildInvite invite,
            bool response
        )
        : this()
        {
            Invite.Value = invite;
            Response.Value = response;
        }
        
        /// Clone that returns the exact type instance rather than IMessage.
        public new RespondToInviteRequest Clone()
        {
            return (RespondToInviteRequest)InternalClone();
        }
        
        public global::ClientInterface.Generated.RespondToInviteRequestDto ToDto()
        {
            return new global::ClientInterface.Generated.RespondToInviteRequestDto
            {
                // The null check keeps a missing invite from throwing; for example a null Invite
                // with Response false gives a DTO with a null Invite and Response false.
                Invite = Invite.Value != null ? Invite.Value.ToDto() : null,
                Response = Response.Value
            };
        }
        
        public static global::ClientInterface.Generated.RespondToInviteRequestDto DtoFromByteArray(byte[] state)
        {
            var stream = new System.IO.MemoryStream(state);
            var serializer = new BinaryReaderSerializer(stream, false);
            var message = new RespondToInviteRequest();
            message.Serialize(serializer);
            return message.ToDto();
        }
    }
    
    [DtoExtension]
    public static class RespondToInviteRequestDtoExtension
    {
        public static RespondToInviteRequest ToMessage(this RespondToInviteRequestDto dto)
        {
            // The nested invite DTO is converted back only when present, through its own ToMessage
            // extension.
            return new RespondToInviteRequest(
              invite: dto.Invite != null ? dto.Invite.ToMessage() : null,
              response: dto.Response
            );
        }

        public static byte[] ToByteArray(this RespondToInviteRequestDto dto)
        {
            // The written bytes come from the message built by ToMessage, not from the DTO
            // directly.
            var stream = new System.IO.MemoryStream();
            var serializer = new BinaryWriterSerializer(stream, false);
            dto.ToMessage().Serialize(serializer);
            return stream.ToArray();
        }
    }

}
