/*
 * Carries a chat Guid, message text and a list of ChatMessageAttachment messages, converting among
 * the message, SendChatMessageRequestDto and bytes. Attachments are converted one at a time
 * through each attachment's ToDto or ToMessage into a new list that keeps their order. A null list
 * stays null. Serialize reads or writes all three registered fields depending on whether it gets a
 * reader or a writer serializer.
 */
using ClientInterface;
using ClientInterface.Internal;
using System.Linq;

namespace ClientInterface.Generated
{
    public class SendChatMessageRequest : BaseMessage
    {
        public GuidField ChatId { get; private set; }
        
        public StringField ChatMessage { get; private set; }
        
        public RepeatedMessageField<ChatMessageAttachment> Attachments { get; private set; }
        
        public SendChatMessageRequest()
        {
            RegisterField(ChatId = new GuidField("chat_id", 1));
            RegisterField(ChatMessage = new StringField("chat_message", 2));
            RegisterField(Attachments = new RepeatedMessageField<ChatMessageAttachment>("attachments", 3));
        }
        
        /// <summary>
        /// Chains to this() to register the fields; chatMessage and attachments are assigned
        /// without checks.
        /// </summary>
        public SendChatMessageRequest(
            System.Guid chatId,
            string chatMessage,
            System.Collections.Generic.List<ChatMessageAttachment> attachments
        )
        : this()
        {
            ChatId.Value = chatId;
            ChatMessage.Value = chatMessage;
            Attachments.Value = attachments;
        }
        
        /// Clone that returns the exact type instance rather than IMessage.
        public new SendChatMessageRequest Clone()
        {
            return (SendChatMessageRequest)InternalClone();
        }
        
        public global::ClientInterface.Generated.SendChatMessageRequestDto ToDto()
        {
            return new global::ClientInterface.Generated.SendChatMessageRequestDto
            {
                // Attachments become a new list of DTOs in the same order, so three attachments
                // give three DTOs; ChatMessage is copied unchanged.
                ChatId = ChatId.Value,
                ChatMessage = ChatMessage.Value,
                Attachments = Attachments.Value != null ? Attachments.Value.Select(v => v.ToDto()).ToList() : null
            };
        }
        
        public static global::ClientInterface.Generated.SendChatMessageRequestDto DtoFromByteArray(byte[] state)
        {
            var stream = new System.IO.MemoryStream(state);
            var serializer = new BinaryReaderSerializer(stream, false);
            var message = new SendChatMessageRequest();
            message.Serialize(serializer);
            return message.ToDto();
        }
    }
    
    [DtoExtension]
    public static class SendChatMessageRequestDtoExtension
    {
        public static SendChatMessageRequest ToMessage(this SendChatMessageRequestDto dto)
        {
            // Each attachment DTO is turned back into a message through its own ToMessage,
            // producing a list the DTO does not share.
            return new SendChatMessageRequest(
              chatId: dto.ChatId,
              chatMessage: dto.ChatMessage,
              attachments: dto.Attachments != null ? dto.Attachments.Select(v => v.ToMessage()).ToList() : null
            );
        }

        public static byte[] ToByteArray(this SendChatMessageRequestDto dto)
        {
            // ToArray returns everything Serialize wrote, whatever the stream's final position.
            var stream = new System.IO.MemoryStream();
            var serializer = new BinaryWriterSerializer(stream, false);
            dto.ToMessage().Serialize(serializer);
            return stream.ToArray();
        }
    }

}
