/*
 * Rebuilds a CombatLogicAttackSequence from its DTO, converting the nested targeting state, and
 * serializes the rebuilt message into a byte array.
 */
using System.IO;
using System.Linq;

namespace ClientInterface.Generated {
	//
	//	CombatLogicAttackSequenceDtoExtension
	//
	[ClientInterface.Internal.DtoExtension]
	public static class CombatLogicAttackSequenceDtoExtension {

		public static CombatLogicAttackSequence ToMessage(this CombatLogicAttackSequenceDto dto) {
			var msg = new CombatLogicAttackSequence();
			msg.Id.Value = dto.Id;
			msg.Timer.Value = dto.Timer;
			msg.ChargeTime.Value = dto.ChargeTime;
			msg.RecoveryTime.Value = dto.RecoveryTime;
			msg.SourceUnit.Value = dto.SourceUnit;
			msg.SourceSkill.Value = dto.SourceSkill;
			msg.SequenceState.Value = dto.SequenceState;
			// The nested DTO is converted only when present, so a sequence without a targeting
			// state keeps a null field instead of throwing.
			msg.TargetingState.Value = dto.TargetingState != null ? dto.TargetingState.ToMessage() : null;
			return msg;
		}
		/// <summary>
		/// MemoryStream.ToArray returns every byte written, so the stream need not be rewound.
		/// </summary>
		public static byte[] ToByteArray(this CombatLogicAttackSequenceDto dto) {
			var mem = new MemoryStream();
			var writer = new BinaryWriterSerializer(mem, false);
			dto.ToMessage().Serialize(writer);
			return mem.ToArray();
		}

	}
}
