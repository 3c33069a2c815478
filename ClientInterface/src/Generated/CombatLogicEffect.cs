/*
 * Holds one active effect as an id, target and source unit ids, a float progress and a nested
 * EffectData message, each in a registered field. ToDto and the extension's ToMessage convert in
 * both directions, nesting the EffectData conversion, and DtoFromByteArray reads a DTO back from
 * bytes.
 */
using System;
using System.IO;

namespace ClientInterface.Generated {
	//
	//	CombatLogicEffect
	//
	public class CombatLogicEffect : BaseMessage {
		public Int32Field Id { get; private set; }
		public Int32Field TargetUnitId { get; private set; }
		public Int32Field SourceUnitId { get; private set; }
		public FloatField Progress { get; private set; }
		public MessageField<EffectData> Data { get; private set; }
		public CombatLogicEffect () {
			RegisterField(Id = new Int32Field("id", 1));
			RegisterField(TargetUnitId = new Int32Field("target_unit_id", 2));
			RegisterField(SourceUnitId = new Int32Field("source_unit_id", 3));
			RegisterField(Progress = new FloatField("progress", 4));
			RegisterField(Data = new MessageField<EffectData>("data", 5));
		}
		/// <summary>
		/// Sets all five values after the parameterless constructor has created the fields.
		/// </summary>
		public CombatLogicEffect (
			int id,
			int targetUnitId,
			int sourceUnitId,
			float progress,
			EffectData data)
			: this () {
			this.Id.Value = id;
			this.TargetUnitId.Value = targetUnitId;
			this.SourceUnitId.Value = sourceUnitId;
			this.Progress.Value = progress;
			this.Data.Value = data;
		}

		public CombatLogicEffect Clone() {
			return (CombatLogicEffect)InternalClone();
		}
		/// <summary>
		/// A null EffectData stays null; otherwise it is converted with its own ToDto, and the four
		/// numbers are copied directly.
		/// </summary>
		public CombatLogicEffectDto ToDto() {
			return new CombatLogicEffectDto() {
				Id = this.Id.Value,
				TargetUnitId = this.TargetUnitId.Value,
				SourceUnitId = this.SourceUnitId.Value,
				Progress = this.Progress.Value,
				Data = this.Data.Value != null ? this.Data.Value.ToDto() : null,
			};
		}

		/// <summary>
		/// Reads the bytes into a new effect through Serialize and returns its DTO; the effect
		/// itself is not kept.
		/// </summary>
		public static CombatLogicEffectDto DtoFromByteArray(byte[] state ) {
			var mem = new MemoryStream(state);
			var reader = new BinaryReaderSerializer(mem, false);
			var msg = new CombatLogicEffect();
			msg.Serialize(reader);
			return msg.ToDto();
		}
	}
}
