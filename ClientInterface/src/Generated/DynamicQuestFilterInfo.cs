/*
 * Wraps a single HeroPublicProfile in a message field. It supports cloning, conversion to a DTO
 * and reading a DTO back from bytes.
 */
using System.IO;
using ClientInterface.Internal;

namespace ClientInterface.Generated {
	/// <summary>
	/// Has one field, registered as "profile" with number 1 in the parameterless constructor.
	/// </summary>
	public class DynamicQuestFilterInfo : BaseMessage {
		public MessageField<HeroPublicProfile> Profile { get; private set;}

		public DynamicQuestFilterInfo() {
			RegisterField(Profile = new MessageField<HeroPublicProfile>("profile", 1));
		}

		public DynamicQuestFilterInfo(HeroPublicProfile profile) : this() {
			Profile.Value = profile;
		}

		public DynamicQuestFilterInfo Clone() {
			return (DynamicQuestFilterInfo) InternalClone();
		}

		public DynamicQuestFilterInfoDto ToDto() {
			var dto = new DynamicQuestFilterInfoDto();
			// A null profile stays null in the DTO; otherwise the profile converts itself with its
			// own ToDto.
			dto.Profile = Profile.Value != null ? Profile.Value.ToDto() : null;
			return dto;
		}

		public static DynamicQuestFilterInfoDto DtoFromByteArray(byte[] state) {
			var input = new MemoryStream(state);
			var readSerializer = new BinaryReaderSerializer(input);
			var transientObject = new DynamicQuestFilterInfo();
			transientObject.Serialize(readSerializer);
			return transientObject.ToDto();
		}
	}
}
