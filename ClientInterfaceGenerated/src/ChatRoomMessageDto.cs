/*
 * One chat message with sender id, text, name, time and attachments. Clone and the copy
 * constructor share the strings, which cannot change in place, copy the DateTime by value and
 * clone each attachment so its byte array is copied too; a null Attachments list stays null. The
 * full constructor stores the list it is given without copying it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ClientInterface.Generated
{
    [Serializable] public class ChatRoomMessageDto
    {
        #region Variables
        public Guid SenderId { get; set; }
        public string ChatMessage { get; set; }
        public string Name { get; set; }
        public DateTime Time { get; set; }
        public List<ChatMessageAttachmentDto> Attachments { get; set; }
        #endregion
        #region Constructors
        public ChatRoomMessageDto(Guid senderId, string chatMessage, string name, DateTime time, List<ChatMessageAttachmentDto> attachments)
        {
            SenderId = senderId;
            ChatMessage = chatMessage;
            Name = name;
            Time = time;
            Attachments = attachments;
        }
        public ChatRoomMessageDto() {}
        public ChatRoomMessageDto(ChatRoomMessageDto dto)
        {
            SenderId = dto.SenderId;
            ChatMessage = dto.ChatMessage;
            Name = dto.Name;
            Time = dto.Time;
            Attachments = dto.Attachments != null ? dto.Attachments.Select(v => v.Clone()).ToList() : null;
        }
        #endregion
        #region Copy
        public ChatRoomMessageDto Clone() { return new ChatRoomMessageDto(this); }
        #endregion
    }
}
