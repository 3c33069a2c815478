/*
 * Rebuilds a CombatLogicProjectile from its DTO, nested projectile data included, and serializes
 * that message into a byte array for the DTO.
 */
using System.IO;
using System.Linq;

namespace ClientInterface.Generated {
	//
	//	CombatLogicProjectileDtoExtension
	//
	[ClientInterface.Internal.DtoExtension]
	public static class CombatLogicProjectileDtoExtension {

		public static CombatLogicProjectile ToMessage(this CombatLogicProjectileDto dto) {
			var msg = new CombatLogicProjectile();
			msg.Id.Value = dto.Id;
			msg.Timer.Value = dto.Timer;
			msg.TargetUnit.Value = dto.TargetUnit;
			msg.SourceUnit.Value = dto.SourceUnit;
			msg.SourceTeam.Value = dto.SourceTeam;
			msg.SourceLevel.Value = dto.SourceLevel;
			// Null projectile data is kept as null; only a present DTO is converted with
			// ToMessage.
			msg.Data.Value = dto.Data != null ? dto.Data.ToMessage() : null;
			return msg;
		}
		/// <summary>
		/// Each call builds a new message and stream, and ToArray returns all written bytes.
		/// </summary>
		public static byte[] ToByteArray(this CombatLogicProjectileDto dto) {
			var mem = new MemoryStream();
			var writer = new BinaryWriterSerializer(mem, false);
			dto.ToMessage().Serialize(writer);
			return mem.ToArray();
		}

	}
}
