/*
 * Builds a CombatApplyBuff from its DTO by copying each of the four values, and turns the DTO into
 * bytes by serializing that message.
 */
using System.IO;
using System.Linq;

namespace ClientInterface.Generated {
	//
	//	CombatApplyBuffDtoExtension
	//
	[ClientInterface.Internal.DtoExtension]
	public static class CombatApplyBuffDtoExtension {

		public static CombatApplyBuff ToMessage(this CombatApplyBuffDto dto) {
			var msg = new CombatApplyBuff();
			msg.BuffId.Value = dto.BuffId;
			msg.BuffInfoId.Value = dto.BuffInfoId;
			msg.Timestamp.Value = dto.Timestamp;
			msg.TargetUnitId.Value = dto.TargetUnitId;
			return msg;
		}
		/// <summary>
		/// MemoryStream.ToArray returns every byte written, whatever the stream position, so no
		/// rewind is needed before it.
		/// </summary>
		public static byte[] ToByteArray(this CombatApplyBuffDto dto) {
			var mem = new MemoryStream();
			var writer = new BinaryWriterSerializer(mem, false);
			dto.ToMessage().Serialize(writer);
			return mem.ToArray();
		}

	}
}
