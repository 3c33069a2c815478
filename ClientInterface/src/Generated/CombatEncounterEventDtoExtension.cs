/*
 * Turns an encounter event DTO into a message, converting the nested encounter too, and serializes
 * that message into a byte array.
 */
using System;
using System.IO;
using System.Linq;

namespace ClientInterface.Generated {
	//
	//	CombatEncounterEventDtoExtension
	//
	[ClientInterface.Internal.DtoExtension]
	public static class CombatEncounterEventDtoExtension {

		public static CombatEncounterEvent ToMessage(this CombatEncounterEventDto dto) {
			var msg = new CombatEncounterEvent();
			msg.EncounterId.Value = dto.EncounterId;
			// A missing encounter is kept as null rather than converted, so ToMessage is never
			// called on a null DTO.
			msg.Encounter.Value = dto.Encounter != null ? dto.Encounter.ToMessage() : null;
			msg.Action.Value = dto.Action;
			return msg;
		}
		public static byte[] ToByteArray(this CombatEncounterEventDto dto) {
			var mem = new MemoryStream();
			var writer = new BinaryWriterSerializer(mem, false);
			dto.ToMessage().Serialize(writer);
			return mem.ToArray();
		}

	}
}
