/*
 * Holds an AttachmentType enum value, a byte array and an int index as a message. Its DTO and byte
 * conversions copy the byte array each time it crosses between message and DTO.
 */
using System;
using System.Linq;
using ClientInterface;

namespace ClientInterface.Generated {
    public class ChatMessageAttachment : BaseMessage {

        public EnumField<AttachmentType> Type {get; private set;}

        public ByteArrayField Data {get; private set;}

        public Int32Field Index {get; private set;}

        public ChatMessageAttachment() {
            RegisterField(this.Type = new EnumField<AttachmentType>("type", 1));
            RegisterField(this.Data = new ByteArrayField("data", 2));
            RegisterField(this.Index = new Int32Field("index", 3));
        }

        public ChatMessageAttachment(AttachmentType type, byte[] data, int index) : this() {
            this.Type.Value = type;
            this.Data.Value = data;
            this.Index.Value = index;
        }

        public ChatMessageAttachment Clone() {
            return (ChatMessageAttachment) this.InternalClone();
        }

        public ChatMessageAttachmentDto ToDto() {
            // ToArray copies the bytes: a three-byte Data becomes a new three-byte array in the
            // DTO, so changing a DTO byte leaves the message unchanged. A null Data stays null.
            return new ChatMessageAttachmentDto() {
                Type = this.Type.Value,
                Data = this.Data.Value != null ? this.Data.Value.ToArray() : null,
                Index = this.Index.Value
            };
        }

        /// <summary>
        /// A null state throws in the MemoryStream constructor before decoding.
        /// </summary>
        public static ChatMessageAttachmentDto DtoFromByteArray(byte[] state) {
            var s = new System.IO.MemoryStream(state);
            var serializer = new BinaryReaderSerializer(s, false);
            var instance = new ChatMessageAttachment();
            instance.Serialize(serializer);
            return instance.ToDto();
        }

    }

    [ClientInterface.Internal.DtoExtension]
    public static class ChatMessageAttachmentDtoExtension {

        public static ChatMessageAttachment ToMessage(this ChatMessageAttachmentDto dto) {
            // Copies Data again, so the message never shares an array with the DTO it came from.
            return new ChatMessageAttachment(dto.Type, dto.Data != null ? dto.Data.ToArray() : null, dto.Index);
        }

        public static byte[] ToByteArray(this ChatMessageAttachmentDto dto) {
            var s = new System.IO.MemoryStream();
            var serializer = new BinaryWriterSerializer(s, false);
            dto.ToMessage().Serialize(serializer);
            return s.ToArray();
        }

    }


}
