/*
 * Copies the DTO's source unit id into a new CombatCancelAttack and serializes that message to get
 * the DTO's bytes, which MemoryStream.ToArray returns in full.
 */
using System.IO;
using System.Linq;

namespace ClientInterface.Generated {
	//
	//	CombatCancelAttackDtoExtension
	//
	[ClientInterface.Internal.DtoExtension]
	public static class CombatCancelAttackDtoExtension {

		public static CombatCancelAttack ToMessage(this CombatCancelAttackDto dto) {
			var msg = new CombatCancelAttack();
			msg.SourceUnitId.Value = dto.SourceUnitId;
			return msg;
		}
		public static byte[] ToByteArray(this CombatCancelAttackDto dto) {
			var mem = new MemoryStream();
			var writer = new BinaryWriterSerializer(mem, false);
			dto.ToMessage().Serialize(writer);
			return mem.ToArray();
		}

	}
}
