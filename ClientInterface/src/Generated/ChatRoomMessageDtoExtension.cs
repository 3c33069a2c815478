/*
 * Converts a chat room message DTO into its field-based ChatRoomMessage and, through that message,
 * into a byte array.
 */
using System.IO;
using System.Linq;

namespace ClientInterface.Generated {
	//
	//	ChatRoomMessageDtoExtension
	//
	[ClientInterface.Internal.DtoExtension]
	public static class ChatRoomMessageDtoExtension {

		public static ChatRoomMessage ToMessage(this ChatRoomMessageDto dto) {
			var msg = new ChatRoomMessage();
			msg.SenderId.Value = dto.SenderId;
			msg.ChatMessage.Value = dto.ChatMessage;
			msg.Name.Value = dto.Name;
			msg.Time.Value = dto.Time;
			// A null attachment list stays null and an empty one becomes an empty list; each
			// attachment DTO is converted with its own ToMessage.
			msg.Attachments.Value = dto.Attachments != null ? dto.Attachments.Select(v => v.ToMessage()).ToList() : null;
			return msg;
		}
		public static byte[] ToByteArray(this ChatRoomMessageDto dto) {
			var mem = new MemoryStream();
			var writer = new BinaryWriterSerializer(mem, false);
			dto.ToMessage().Serialize(writer);
			return mem.ToArray();
		}

	}
}
