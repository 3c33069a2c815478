/*
 * Holds a sender Guid, two strings, a DateTime and a list of ChatMessageAttachment messages, and
 * converts the message to a DTO or decodes one from bytes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ClientInterface;

namespace ClientInterface.Generated {
    public class ChatRoomMessage : BaseMessage {

        public GuidField SenderId {get; private set;}

        public StringField ChatMessage {get; private set;}

        public StringField Name {get; private set;}

        public DateTimeField Time {get; private set;}

        public RepeatedMessageField<ChatMessageAttachment> Attachments {get; private set;}

        public ChatRoomMessage() {
            RegisterField(this.SenderId = new GuidField("sender_id", 1));
            RegisterField(this.ChatMessage = new StringField("chat_message", 2));
            RegisterField(this.Name = new StringField("name", 3));
            RegisterField(this.Time = new DateTimeField("time", 4));
            RegisterField(this.Attachments = new RepeatedMessageField<ChatMessageAttachment>("attachments", 5));
        }

        /// <summary>
        /// Chains to the parameterless constructor so the five field objects exist before their
        /// values are set.
        /// </summary>
        public ChatRoomMessage(Guid senderId, string chatMessage, string name, DateTime time, List<ChatMessageAttachment> attachments) : this() {
            this.SenderId.Value = senderId;
            this.ChatMessage.Value = chatMessage;
            this.Name.Value = name;
            this.Time.Value = time;
            this.Attachments.Value = attachments;
        }

        public ChatRoomMessage Clone() {
            return (ChatRoomMessage) this.InternalClone();
        }

        public ChatRoomMessageDto ToDto() {
            // Only Attachments needs conversion. Each attachment goes through its own ToDto, which
            // copies its byte data, so the DTO shares no arrays with the message; a null list
            // stays null and order is kept.
            return new ChatRoomMessageDto() {
                SenderId = this.SenderId.Value,
                ChatMessage = this.ChatMessage.Value,
                Name = this.Name.Value,
                Time = this.Time.Value,
                Attachments = this.Attachments.Value != null ? this.Attachments.Value.Select(v => v.ToDto()).ToList() : null
            };
        }

        /// <summary>
        /// Decoding goes through a fresh instance and Serialize with a reader, then ToDto. A null
        /// array throws in the MemoryStream constructor.
        /// </summary>
        public static ChatRoomMessageDto DtoFromByteArray(byte[] state) {
            var s = new System.IO.MemoryStream(state);
            var serializer = new BinaryReaderSerializer(s, false);
            var instance = new ChatRoomMessage();
            instance.Serialize(serializer);
            return instance.ToDto();
        }

    }


}
