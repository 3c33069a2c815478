/*
 * Turns a CombatAttackDto into a CombatAttack by copying all six values, and into bytes by writing
 * that message through a binary serializer into memory.
 */
using System.IO;
using System.Linq;

namespace ClientInterface.Generated {
	//
	//	CombatAttackDtoExtension
	//
	[ClientInterface.Internal.DtoExtension]
	public static class CombatAttackDtoExtension {

		public static CombatAttack ToMessage(this CombatAttackDto dto) {
			var msg = new CombatAttack();
			msg.SourceUnitId.Value = dto.SourceUnitId;
			msg.Timestamp.Value = dto.Timestamp;
			msg.ChargeTime.Value = dto.ChargeTime;
			msg.RecoveryTime.Value = dto.RecoveryTime;
			msg.AttackAnimationId.Value = dto.AttackAnimationId;
			msg.SourceSkill.Value = dto.SourceSkill;
			return msg;
		}
		/// <summary>
		/// A new message is built on each call, so serializing does not touch any message the
		/// caller holds.
		/// </summary>
		public static byte[] ToByteArray(this CombatAttackDto dto) {
			var mem = new MemoryStream();
			var writer = new BinaryWriterSerializer(mem, false);
			dto.ToMessage().Serialize(writer);
			return mem.ToArray();
		}

	}
}
