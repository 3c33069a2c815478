/*
 * Carries a nested PendingGuildApplication message and an Accepted flag, with conversions among
 * the message, RespondToApplicationRequestDto and bytes. The nested application is converted
 * through its own ToDto and ToMessage. A null application stays null in both directions. Bytes are
 * decoded and encoded through a temporary message whose Serialize is given a reader or a writer
 * serializer.
 */
using ClientInterface;
using ClientInterface.Internal;
using System.Linq;

namespace ClientInterface.Generated
{
    public class RespondToApplicationRequest : BaseMessage
    {
        public MessageField<global::ClientInterface.Generated.PendingGuildApplication> Application { get; private set; }
        
        public BoolField Accepted { get; private set; }
        
        public RespondToApplicationRequest()
        {
            RegisterField(Application = new MessageField<global::ClientInterface.Generated.PendingGuildApplication>("application", 1));
            RegisterField(Accepted = new BoolField("accepted", 2));
        }
        
        /// <summary>
        /// Runs this() first so Application and Accepted are registered; application may be null.
        /// </summary>
        public RespondToApplicationRequest(
            global::ClientInterface.Generated.PendingGuildApplication application,
            bool accepted
        )
        : this()
        {
            Application.Value = application;
            Accepted.Value = accepted;
        }
        
        /// Clone that returns the exact type instance rather than IMessage.
        public new RespondToApplicationRequest Clone()
        {
            return (RespondToApplicationRequest)InternalClone();
        }
        
        public global::ClientInterface.Generated.RespondToApplicationRequestDto ToDto()
        {
            return new global::ClientInterface.Generated.RespondToApplicationRequestDto
            {
                // Only a present application is converted, so a request with a null Application
                // and Accepted true becomes a DTO with a null Application and Accepted true.
                Application = Application.Value != null ? Application.Value.ToDto() : null,
                Accepted = Accepted.Value
            };
        }
        
        public static global::ClientInterface.Generated.RespondToApplicationRequestDto DtoFromByteArray(byte[] state)
        {
            var stream = new System.IO.MemoryStream(state);
            var serializer = new BinaryReaderSerializer(stream, false);
            var message = new RespondToApplicationRequest();
            message.Serialize(serializer);
            return message.ToDto();
        }
    }
    
    [DtoExtension]
    public static class RespondToApplicationRequestDtoExtension
    {
        public static RespondToApplicationRequest ToMessage(this RespondToApplicationRequestDto dto)
        {
            // Mirrors ToDto: the nested DTO becomes a message through its own ToMessage only when
            // it is present.
            return new RespondToApplicationRequest(
              application: dto.Application != null ? dto.Application.ToMessage() : null,
              accepted: dto.Accepted
            );
        }

        public static byte[] ToByteArray(this RespondToApplicationRequestDto dto)
        {
            // Encoding goes through ToMessage, so the nested application is serialized as a
            // message field, not as its DTO.
            var stream = new System.IO.MemoryStream();
            var serializer = new BinaryWriterSerializer(stream, false);
            dto.ToMessage().Serialize(serializer);
            return stream.ToArray();
        }
    }

}
