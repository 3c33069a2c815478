/*
 * Carries one attack as six registered fields: source unit, a 16-bit timestamp, charge and
 * recovery times, an animation id string and a source skill. Values enter through the constructors
 * or the DTO extension and leave through ToDto, and DtoFromByteArray rebuilds a DTO from bytes
 * written by the extension's ToByteArray.
 */
using System.IO;

namespace ClientInterface.Generated {
	//
	//	CombatAttack
	//
	public class CombatAttack : BaseMessage {
		public Int32Field SourceUnitId { get; private set; }
		public Uint16Field Timestamp { get; private set; }
		/// <summary>
		/// Charge and recovery times, like the timestamp, are ushort values, so each must fit 0 to
		/// 65535; callers holding wider numbers must convert before constructing.
		/// </summary>
		public Uint16Field ChargeTime { get; private set; }
		public Uint16Field RecoveryTime { get; private set; }
		public StringField AttackAnimationId { get; private set; }
		public Int32Field SourceSkill { get; private set; }
		public CombatAttack () {
			RegisterField(SourceUnitId = new Int32Field("source_unit_id", 1));
			RegisterField(Timestamp = new Uint16Field("timestamp", 2));
			RegisterField(ChargeTime = new Uint16Field("charge_time", 3));
			RegisterField(RecoveryTime = new Uint16Field("recovery_time", 4));
			RegisterField(AttackAnimationId = new StringField("attack_animation_id", 5));
			RegisterField(SourceSkill = new Int32Field("source_skill", 6));
		}
		public CombatAttack (
			int sourceUnitId,
			ushort timestamp,
			ushort chargeTime,
			ushort recoveryTime,
			string attackAnimationId,
			int sourceSkill)
			: this () {
			this.SourceUnitId.Value = sourceUnitId;
			this.Timestamp.Value = timestamp;
			this.ChargeTime.Value = chargeTime;
			this.RecoveryTime.Value = recoveryTime;
			this.AttackAnimationId.Value = attackAnimationId;
			this.SourceSkill.Value = sourceSkill;
		}

		public CombatAttack Clone() {
			return (CombatAttack)InternalClone();
		}
		/// <summary>
		/// ToDto copies the same six properties that the extension's ToMessage sets; a field added
		/// to the class has to be added to both or it is lost in conversion.
		/// </summary>
		public CombatAttackDto ToDto() {
			return new CombatAttackDto() {
				SourceUnitId = this.SourceUnitId.Value,
				Timestamp = this.Timestamp.Value,
				ChargeTime = this.ChargeTime.Value,
				RecoveryTime = this.RecoveryTime.Value,
				AttackAnimationId = this.AttackAnimationId.Value,
				SourceSkill = this.SourceSkill.Value,
			};
		}

		/// <summary>
		/// Reads into a fresh instance rather than this one, which is why it is static and why the
		/// result shares no fields with any existing message.
		/// </summary>
		public static CombatAttackDto DtoFromByteArray(byte[] state ) {
			var mem = new MemoryStream(state);
			var reader = new BinaryReaderSerializer(mem, false);
			var msg = new CombatAttack();
			msg.Serialize(reader);
			return msg.ToDto();
		}
	}
}
