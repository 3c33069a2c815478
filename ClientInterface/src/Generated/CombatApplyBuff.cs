/*
 * Holds one buff application as four registered fields: a buff id, an info id string, a 16-bit
 * timestamp and a target unit id. It converts to CombatApplyBuffDto, and DtoFromByteArray reads
 * bytes back into a DTO, the reverse of the DTO extension's ToByteArray.
 */
using System.IO;

namespace ClientInterface.Generated {
	//
	//	CombatApplyBuff
	//
	public class CombatApplyBuff : BaseMessage {
		public Int32Field BuffId { get; private set; }
		public StringField BuffInfoId { get; private set; }
		public Uint16Field Timestamp { get; private set; }
		public Int32Field TargetUnitId { get; private set; }
		public CombatApplyBuff () {
			RegisterField(BuffId = new Int32Field("buff_id", 1));
			RegisterField(BuffInfoId = new StringField("buff_info_id", 2));
			RegisterField(Timestamp = new Uint16Field("timestamp", 3));
			RegisterField(TargetUnitId = new Int32Field("target_unit_id", 4));
		}
		/// <summary>
		/// Chains to the parameterless constructor first so the fields exist before their values
		/// are set; without it each property would still be null here.
		/// </summary>
		public CombatApplyBuff (
			int buffId,
			string buffInfoId,
			ushort timestamp,
			int targetUnitId)
			: this () {
			this.BuffId.Value = buffId;
			this.BuffInfoId.Value = buffInfoId;
			this.Timestamp.Value = timestamp;
			this.TargetUnitId.Value = targetUnitId;
		}

		public CombatApplyBuff Clone() {
			return (CombatApplyBuff)InternalClone();
		}
		public CombatApplyBuffDto ToDto() {
			return new CombatApplyBuffDto() {
				BuffId = this.BuffId.Value,
				BuffInfoId = this.BuffInfoId.Value,
				Timestamp = this.Timestamp.Value,
				TargetUnitId = this.TargetUnitId.Value,
			};
		}

		/// <summary>
		/// The bytes are read into a new message through Serialize with a reader, then copied out
		/// field by field by ToDto.
		/// </summary>
		public static CombatApplyBuffDto DtoFromByteArray(byte[] state ) {
			var mem = new MemoryStream(state);
			var reader = new BinaryReaderSerializer(mem, false);
			var msg = new CombatApplyBuff();
			msg.Serialize(reader);
			return msg.ToDto();
		}
	}
}
