using System.IO;
using ClientInterface.Internal;

namespace ClientInterface.Generated {
	/// <summary>
	/// Use it for method requests w/o params, and methods that return no value.
	/// </summary>
	public class EmptyMessage : BaseMessage {
		/// <summary>
		/// No fields are registered.
		/// </summary>
		public EmptyMessage() {
		}

		public EmptyMessage Clone() {
			return (EmptyMessage) InternalClone();
		}

		/// <summary>
		/// The returned DTO has no values.
		/// </summary>
		public EmptyMessageDto ToDto() {
			return new EmptyMessageDto();
		}

		/// <summary>
		/// Whatever the input, the result is an empty DTO.
		/// </summary>
		public static EmptyMessageDto DtoFromByteArray(byte[] state) {
			var input = new MemoryStream(state);
			var readSerializer = new BinaryReaderSerializer(input);
			var transientObject = new EmptyMessage();
			transientObject.Serialize(readSerializer);
			return transientObject.ToDto();
		}
	}
}
