/*
 * Turns any CombatLogicConfigDto into a new fieldless CombatLogicConfig, ignoring the DTO's
 * contents, and serializes that message to produce the DTO's bytes.
 */
using System.IO;
using System.Linq;

namespace ClientInterface.Generated {
	//
	//	CombatLogicConfigDtoExtension
	//
	[ClientInterface.Internal.DtoExtension]
	public static class CombatLogicConfigDtoExtension {

		public static CombatLogicConfig ToMessage(this CombatLogicConfigDto dto) {
			return new CombatLogicConfig();
		}
		public static byte[] ToByteArray(this CombatLogicConfigDto dto) {
			var mem = new MemoryStream();
			var writer = new BinaryWriterSerializer(mem, false);
			dto.ToMessage().Serialize(writer);
			return mem.ToArray();
		}

	}
}
