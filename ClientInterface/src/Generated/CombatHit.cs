/*
 * Records one hit as a target unit id, a hit effect id string and a 16-bit timestamp in registered
 * fields, converting to CombatHitDto and reading a DTO back from bytes.
 */
using System.IO;

namespace ClientInterface.Generated {
	//
	//	CombatHit
	//
	public class CombatHit : BaseMessage {
		public Int32Field TargetUnitId { get; private set; }
		public StringField HitEffectId { get; private set; }
		public Uint16Field Timestamp { get; private set; }
		public CombatHit () {
			RegisterField(TargetUnitId = new Int32Field("target_unit_id", 1));
			RegisterField(HitEffectId = new StringField("hit_effect_id", 2));
			RegisterField(Timestamp = new Uint16Field("timestamp", 3));
		}
		/// <summary>
		/// Runs the parameterless constructor first so the three fields are created and registered
		/// before values are stored in them.
		/// </summary>
		public CombatHit (
			int targetUnitId,
			string hitEffectId,
			ushort timestamp)
			: this () {
			this.TargetUnitId.Value = targetUnitId;
			this.HitEffectId.Value = hitEffectId;
			this.Timestamp.Value = timestamp;
		}

		public CombatHit Clone() {
			return (CombatHit)InternalClone();
		}
		public CombatHitDto ToDto() {
			return new CombatHitDto() {
				TargetUnitId = this.TargetUnitId.Value,
				HitEffectId = this.HitEffectId.Value,
				Timestamp = this.Timestamp.Value,
			};
		}

		/// <summary>
		/// The stream wraps the given array directly; the message read from it is turned into a DTO
		/// and the message itself is discarded.
		/// </summary>
		public static CombatHitDto DtoFromByteArray(byte[] state ) {
			var mem = new MemoryStream(state);
			var reader = new BinaryReaderSerializer(mem, false);
			var msg = new CombatHit();
			msg.Serialize(reader);
			return msg.ToDto();
		}
	}
}
