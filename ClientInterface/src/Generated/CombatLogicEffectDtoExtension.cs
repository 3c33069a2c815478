/*
 * Converts a CombatLogicEffectDto to a CombatLogicEffect, including its nested effect data, and
 * serializes that message to bytes.
 */
using System;
using System.IO;
using System.Linq;

namespace ClientInterface.Generated {
	//
	//	CombatLogicEffectDtoExtension
	//
	[ClientInterface.Internal.DtoExtension]
	public static class CombatLogicEffectDtoExtension {

		public static CombatLogicEffect ToMessage(this CombatLogicEffectDto dto) {
			var msg = new CombatLogicEffect();
			msg.Id.Value = dto.Id;
			msg.TargetUnitId.Value = dto.TargetUnitId;
			msg.SourceUnitId.Value = dto.SourceUnitId;
			msg.Progress.Value = dto.Progress;
			// Converts the nested DTO only when it is present, so an effect with no data keeps a
			// null field.
			msg.Data.Value = dto.Data != null ? dto.Data.ToMessage() : null;
			return msg;
		}
		/// <summary>
		/// Writes the rebuilt message into memory and returns the bytes through ToArray.
		/// </summary>
		public static byte[] ToByteArray(this CombatLogicEffectDto dto) {
			var mem = new MemoryStream();
			var writer = new BinaryWriterSerializer(mem, false);
			dto.ToMessage().Serialize(writer);
			return mem.ToArray();
		}

	}
}
