/*
 * Builds a CombatEncounterData from its DTO and serializes it to give the DTO's bytes.
 */
using System.IO;
using System.Linq;

namespace ClientInterface.Generated {
	//
	//	CombatEncounterDataDtoExtension
	//
	[ClientInterface.Internal.DtoExtension]
	public static class CombatEncounterDataDtoExtension {

		public static CombatEncounterData ToMessage(this CombatEncounterDataDto dto) {
			var msg = new CombatEncounterData();
			msg.EncounterId.Value = dto.EncounterId;
			// The mob list is copied with ToList, so the message does not share the DTO's list;
			// null passes through as null.
			msg.Mobs.Value = dto.Mobs != null ? dto.Mobs.ToList() : null;
			return msg;
		}
		public static byte[] ToByteArray(this CombatEncounterDataDto dto) {
			var mem = new MemoryStream();
			var writer = new BinaryWriterSerializer(mem, false);
			dto.ToMessage().Serialize(writer);
			return mem.ToArray();
		}

	}
}
