/*
 * Describes a chat room by id, name, type, message list and member id list. Clone copies through
 * the copy constructor: each message is cloned with ChatRoomMessageDto.Clone, which in turn copies
 * its attachments, while the Guid member list only needs a new list because Guid is a value type.
 * The full constructor keeps both lists by reference, so the caller's later edits show through.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ClientInterface.Generated
{
    [Serializable] public class ChatRoomDto
    {
        #region Variables
        public Guid ChatId { get; set; }
        public string Name { get; set; }
        public List<ChatRoomMessageDto> Messages { get; set; }
        public List<Guid> Members { get; set; }
        public ChatRoomType Type { get; set; }
        #endregion
        #region Constructors
        public ChatRoomDto(Guid chatId, string name, List<ChatRoomMessageDto> messages, List<Guid> members, ChatRoomType type)
        {
            ChatId = chatId;
            Name = name;
            Messages = messages;
            Members = members;
            Type = type;
        }
        public ChatRoomDto() {}
        public ChatRoomDto(ChatRoomDto dto)
        {
            ChatId = dto.ChatId;
            Name = dto.Name;
            Messages = dto.Messages != null ? dto.Messages.Select(v => v.Clone()).ToList() : null;
            Members = dto.Members != null ? dto.Members.ToList() : null;
            Type = dto.Type;
        }
        #endregion
        #region Copy
        public ChatRoomDto Clone() { return new ChatRoomDto(this); }
        #endregion
    }
}
