/*
 * Carries a success flag and a raw byte array, and converts them between message, DTO and bytes.
 * Both directions copy the byte array with LINQ ToArray, so the DTO and the message never share
 * one buffer, and changing bytes in one does not affect the other.
 */
using System.IO;
using System.Linq;

namespace ClientInterface.Generated
{
	public class PoiActionReturnInfoMessage : BaseMessage
	{
		public BoolField Success { get; private set; }

		public ByteArrayField ActionData { get; private set; }

		public PoiActionReturnInfoMessage()
		{
			RegisterField(Success = new BoolField("success", 1));
			RegisterField(ActionData = new ByteArrayField("action_data", 2));
		}

		public PoiActionReturnInfoMessage(bool success, byte[] actionData) : this()
		{
			Success.Value = success;
			ActionData.Value = actionData;
		}
				
		public PoiActionReturnInfoMessage Clone()
		{
			return (PoiActionReturnInfoMessage)InternalClone();
		}
		
		/// <summary>
		/// ToArray allocates a new array, so a 3-byte payload gives a separate 3-byte copy; a null
		/// payload stays null.
		/// </summary>
		public PoiActionReturnInfoMessageDto ToDto()
		{
			return new PoiActionReturnInfoMessageDto()
			{
				Success = Success.Value,				ActionData = ActionData.Value != null ? ActionData.Value.ToArray() : null			};
		}
		
		public static PoiActionReturnInfoMessageDto DtoFromByteArray(byte[] state)
		{
			var ms = new MemoryStream(state);
			var serializer = new BinaryReaderSerializer(ms);
			var message = new PoiActionReturnInfoMessage();
			message.Serialize(serializer);
			return message.ToDto();
		}
	}
}

namespace ClientInterface.Generated
{
	[Internal.DtoExtension]
	public static class PoiActionReturnInfoMessageDtoExtension
	{
		/// <summary>
		/// Copies ActionData again before it reaches the constructor, for the same reason as in
		/// ToDto.
		/// </summary>
		public static PoiActionReturnInfoMessage ToMessage(this PoiActionReturnInfoMessageDto dto)
		{
			return new PoiActionReturnInfoMessage(
				dto.Success,
				 				 	dto.ActionData != null ? dto.ActionData.ToArray() : null			);
		}
		
		public static byte[] ToByteArray(this PoiActionReturnInfoMessageDto dto)
		{
			var ms = new MemoryStream();
			var serializer = new BinaryWriterSerializer(ms);
			dto.ToMessage().Serialize(serializer);
			return ms.ToArray();
		}
	}
}
