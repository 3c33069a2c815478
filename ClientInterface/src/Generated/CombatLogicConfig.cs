/*
 * Declares a message with no fields; ToDto returns an empty CombatLogicConfigDto, and
 * DtoFromByteArray still runs Serialize with a reader on a new instance before converting it.
 */
using System.IO;

namespace ClientInterface.Generated {
	//
	//	CombatLogicConfig
	//
	public class CombatLogicConfig : BaseMessage {
		public CombatLogicConfig () {
		}

		public CombatLogicConfig Clone() {
			return (CombatLogicConfig)InternalClone();
		}
		public CombatLogicConfigDto ToDto() {
			return new CombatLogicConfigDto();
		}

		public static CombatLogicConfigDto DtoFromByteArray(byte[] state ) {
			var mem = new MemoryStream(state);
			var reader = new BinaryReaderSerializer(mem, false);
			var msg = new CombatLogicConfig();
			msg.Serialize(reader);
			return msg.ToDto();
		}
	}
}
