/*
 * Holds a chat id, a name, a list of nested ChatRoomMessage messages, a list of member Guids and a
 * ChatRoomType, converting to and from a DTO and bytes. Messages are converted one by one through
 * their own ToDto or ToMessage, the Guid list is copied, and null lists stay null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ClientInterface;

namespace ClientInterface.Generated {
    public class ChatRoom : BaseMessage {

        public GuidField ChatId {get; private set;}

        public StringField Name {get; private set;}

        public RepeatedMessageField<ChatRoomMessage> Messages {get; private set;}

        public RepeatedGuidField Members {get; private set;}

        public EnumField<ChatRoomType> Type {get; private set;}

        public ChatRoom() {
            RegisterField(this.ChatId = new GuidField("chat_id", 1));
            RegisterField(this.Name = new StringField("name", 2));
            RegisterField(this.Messages = new RepeatedMessageField<ChatRoomMessage>("messages", 3));
            RegisterField(this.Members = new RepeatedGuidField("members", 4));
            RegisterField(this.Type = new EnumField<ChatRoomType>("type", 5));
        }

        public ChatRoom(Guid chatId, string name, List<ChatRoomMessage> messages, List<Guid> members, ChatRoomType type) : this() {
            this.ChatId.Value = chatId;
            this.Name.Value = name;
            this.Messages.Value = messages;
            this.Members.Value = members;
            this.Type.Value = type;
        }

        public ChatRoom Clone() {
            return (ChatRoom) this.InternalClone();
        }

        public ChatRoomDto ToDto() {
            // Members is copied with ToList, and Guid is a value type, so the DTO gets an
            // independent list of the same ids: three members give a new three-element list.
            // Messages keeps its order through Select.
            return new ChatRoomDto() {
                ChatId = this.ChatId.Value,
                Name = this.Name.Value,
                Messages = this.Messages.Value != null ? this.Messages.Value.Select(v => v.ToDto()).ToList() : null,
                Members = this.Members.Value != null ? this.Members.Value.ToList() : null,
                Type = this.Type.Value
            };
        }

        /// <summary>
        /// A null array throws in the MemoryStream constructor. Decoding hands back only the DTO.
        /// </summary>
        public static ChatRoomDto DtoFromByteArray(byte[] state) {
            var s = new System.IO.MemoryStream(state);
            var serializer = new BinaryReaderSerializer(s, false);
            var instance = new ChatRoom();
            instance.Serialize(serializer);
            return instance.ToDto();
        }

    }

    [ClientInterface.Internal.DtoExtension]
    public static class ChatRoomDtoExtension {

        public static ChatRoom ToMessage(this ChatRoomDto dto) {
            // Mirrors ToDto in reverse, converting each ChatRoomMessageDto with ToMessage and
            // copying the member ids. Arguments follow the constructor's parameter order.
            return new ChatRoom(dto.ChatId, dto.Name, dto.Messages != null ? dto.Messages.Select(v => v.ToMessage()).ToList() : null, dto.Members != null ? dto.Members.ToList() : null, dto.Type);
        }

        public static byte[] ToByteArray(this ChatRoomDto dto) {
            var s = new System.IO.MemoryStream();
            var serializer = new BinaryWriterSerializer(s, false);
            dto.ToMessage().Serialize(serializer);
            return s.ToArray();
        }

    }


}
