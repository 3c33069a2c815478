/*
 * Builds a CombatLogicSkill from its DTO, converting nested skill data when present, and
 * serializes that message to give the DTO's bytes.
 */
using System.IO;
using System.Linq;

namespace ClientInterface.Generated {
	//
	//	CombatLogicSkillDtoExtension
	//
	[ClientInterface.Internal.DtoExtension]
	public static class CombatLogicSkillDtoExtension {

		public static CombatLogicSkill ToMessage(this CombatLogicSkillDto dto) {
			var msg = new CombatLogicSkill();
			msg.Id.Value = dto.Id;
			msg.Timer.Value = dto.Timer;
			msg.Data.Value = dto.Data != null ? dto.Data.ToMessage() : null;
			return msg;
		}
		/// <summary>
		/// MemoryStream.ToArray returns every byte written, so no rewind is needed.
		/// </summary>
		public static byte[] ToByteArray(this CombatLogicSkillDto dto) {
			var mem = new MemoryStream();
			var writer = new BinaryWriterSerializer(mem, false);
			dto.ToMessage().Serialize(writer);
			return mem.ToArray();
		}

	}
}
