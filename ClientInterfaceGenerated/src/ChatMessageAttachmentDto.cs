/*
 * Carries one chat attachment: its type, raw bytes and an index. The copy constructor, used by
 * Clone, copies the byte array with ToArray so the clone owns separate bytes, while the full
 * constructor keeps the caller's array.
 */
using System;
using System.Linq;

namespace ClientInterface.Generated
{
    [Serializable] public class ChatMessageAttachmentDto
    {
        #region Variables
        public AttachmentType Type { get; set; }
        public byte[] Data { get; set; }
        public int Index { get; set; }
        #endregion
        #region Constructors
        public ChatMessageAttachmentDto(AttachmentType type, byte[] data, int index)
        {
            Type = type;
            Data = data;
            Index = index;
        }
        public ChatMessageAttachmentDto() {}
        public ChatMessageAttachmentDto(ChatMessageAttachmentDto dto)
        {
            Type = dto.Type;
            // A null array stays null, and an empty array gives a new empty array.
            Data = dto.Data != null ? dto.Data.ToArray() : null;
            Index = dto.Index;
        }
        #endregion
        #region Copy
        public ChatMessageAttachmentDto Clone() { return new ChatMessageAttachmentDto(this); }
        #endregion
    }
}
