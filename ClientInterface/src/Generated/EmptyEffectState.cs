/*
 * Message with no fields. It supports cloning, conversion to an empty DTO and reading from bytes
 * through a temporary instance.
 */
using System.IO;
using ClientInterface.Internal;

namespace ClientInterface.Generated {
	public class EmptyEffectState : BaseMessage {
		public EmptyEffectState() {
		}

		public EmptyEffectState Clone() {
			return (EmptyEffectState) InternalClone();
		}

		public EmptyEffectStateDto ToDto() {
			return new EmptyEffectStateDto();
		}

		/// <summary>
		/// No fields are registered, so Serialize has nothing of its own to fill. The result is
		/// always a new, empty DTO.
		/// </summary>
		public static EmptyEffectStateDto DtoFromByteArray(byte[] state) {
			var input = new MemoryStream(state);
			var readSerializer = new BinaryReaderSerializer(input);
			var transientObject = new EmptyEffectState();
			transientObject.Serialize(readSerializer);
			return transientObject.ToDto();
		}
	}
}
