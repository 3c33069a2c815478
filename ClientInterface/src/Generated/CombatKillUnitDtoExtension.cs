/*
 * Builds a CombatKillUnit from the DTO's unit id, death duration and timestamp, and serializes
 * that message into bytes for the DTO.
 */
using System.IO;
using System.Linq;

namespace ClientInterface.Generated {
	//
	//	CombatKillUnitDtoExtension
	//
	[ClientInterface.Internal.DtoExtension]
	public static class CombatKillUnitDtoExtension {

		public static CombatKillUnit ToMessage(this CombatKillUnitDto dto) {
			var msg = new CombatKillUnit();
			msg.UnitId.Value = dto.UnitId;
			msg.DeathDuration.Value = dto.DeathDuration;
			msg.Timestamp.Value = dto.Timestamp;
			return msg;
		}
		/// <summary>
		/// Each call creates its own stream and message, so calls on different DTOs share nothing
		/// here.
		/// </summary>
		public static byte[] ToByteArray(this CombatKillUnitDto dto) {
			var mem = new MemoryStream();
			var writer = new BinaryWriterSerializer(mem, false);
			dto.ToMessage().Serialize(writer);
			return mem.ToArray();
		}

	}
}
