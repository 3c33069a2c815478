/*
 * Copies a CombatHitDto's target, effect id and timestamp into a new CombatHit, and serializes
 * that message to produce the DTO's bytes.
 */
using System.IO;
using System.Linq;

namespace ClientInterface.Generated {
	//
	//	CombatHitDtoExtension
	//
	[ClientInterface.Internal.DtoExtension]
	public static class CombatHitDtoExtension {

		public static CombatHit ToMessage(this CombatHitDto dto) {
			var msg = new CombatHit();
			msg.TargetUnitId.Value = dto.TargetUnitId;
			msg.HitEffectId.Value = dto.HitEffectId;
			msg.Timestamp.Value = dto.Timestamp;
			return msg;
		}
		/// <summary>
		/// Follows the same path as the other DTO extensions: build the message, write it to
		/// memory, return ToArray.
		/// </summary>
		public static byte[] ToByteArray(this CombatHitDto dto) {
			var mem = new MemoryStream();
			var writer = new BinaryWriterSerializer(mem, false);
			dto.ToMessage().Serialize(writer);
			return mem.ToArray();
		}

	}
}
