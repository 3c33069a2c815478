/*
 * Represents a unit kill as a unit id plus a death duration and a timestamp, both 16-bit, with
 * cloning, conversion to CombatKillUnitDto and a static reader from bytes.
 */
using System.IO;

namespace ClientInterface.Generated {
	//
	//	CombatKillUnit
	//
	public class CombatKillUnit : BaseMessage {
		public Int32Field UnitId { get; private set; }
		/// <summary>
		/// Death duration and timestamp are ushort fields, so values outside 0 to 65535 cannot be
		/// stored and must be converted by the caller.
		/// </summary>
		public Uint16Field DeathDuration { get; private set; }
		public Uint16Field Timestamp { get; private set; }
		public CombatKillUnit () {
			RegisterField(UnitId = new Int32Field("unit_id", 1));
			RegisterField(DeathDuration = new Uint16Field("death_duration", 2));
			RegisterField(Timestamp = new Uint16Field("timestamp", 3));
		}
		public CombatKillUnit (
			int unitId,
			ushort deathDuration,
			ushort timestamp)
			: this () {
			this.UnitId.Value = unitId;
			this.DeathDuration.Value = deathDuration;
			this.Timestamp.Value = timestamp;
		}

		public CombatKillUnit Clone() {
			return (CombatKillUnit)InternalClone();
		}
		/// <summary>
		/// ToDto copies all three values; the extension's ToMessage copies the same three back.
		/// </summary>
		public CombatKillUnitDto ToDto() {
			return new CombatKillUnitDto() {
				UnitId = this.UnitId.Value,
				DeathDuration = this.DeathDuration.Value,
				Timestamp = this.Timestamp.Value,
			};
		}

		public static CombatKillUnitDto DtoFromByteArray(byte[] state ) {
			var mem = new MemoryStream(state);
			var reader = new BinaryReaderSerializer(mem, false);
			var msg = new CombatKillUnit();
			msg.Serialize(reader);
			return msg.ToDto();
		}
	}
}
