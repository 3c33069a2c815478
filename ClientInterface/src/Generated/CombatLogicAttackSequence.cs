/*
 * Holds the state of one attack sequence in eight registered fields: an id, a timer, float charge
 * and recovery times, source unit and skill ids, a sequence-state enum and a nested
 * targeting-state message. The constructors set them, ToDto copies them out with the nested
 * message converted in turn, and DtoFromByteArray reads a DTO back from bytes written by the
 * extension.
 */
using System.IO;

namespace ClientInterface.Generated {
	//
	//	CombatLogicAttackSequence
	//
	public class CombatLogicAttackSequence : BaseMessage {
		public Int32Field Id { get; private set; }
		/// <summary>
		/// Timer, charge time and recovery time are floats here, unlike the ushort times in
		/// CombatAttack, so fractional values are kept.
		/// </summary>
		public FloatField Timer { get; private set; }
		public FloatField ChargeTime { get; private set; }
		public FloatField RecoveryTime { get; private set; }
		public Int32Field SourceUnit { get; private set; }
		public Int32Field SourceSkill { get; private set; }
		public EnumField<CombatLogicAttackSequenceState> SequenceState { get; private set; }
		/// <summary>
		/// The targeting state is a nested message and may be null; ToDto and ToMessage both keep a
		/// null as null.
		/// </summary>
		public MessageField<CombatLogicTargetingState> TargetingState { get; private set; }
		public CombatLogicAttackSequence () {
			RegisterField(Id = new Int32Field("id", 1));
			RegisterField(Timer = new FloatField("timer", 2));
			RegisterField(ChargeTime = new FloatField("charge_time", 3));
			RegisterField(RecoveryTime = new FloatField("recovery_time", 4));
			RegisterField(SourceUnit = new Int32Field("source_unit", 5));
			RegisterField(SourceSkill = new Int32Field("source_skill", 6));
			RegisterField(SequenceState = new EnumField<CombatLogicAttackSequenceState>("sequence_state", 7));
			RegisterField(TargetingState = new MessageField<CombatLogicTargetingState>("targeting_state", 8));
		}
		/// <summary>
		/// Takes all eight values in registration order; chaining to the parameterless constructor
		/// creates the fields before they are set.
		/// </summary>
		public CombatLogicAttackSequence (
			int id,
			float timer,
			float chargeTime,
			float recoveryTime,
			int sourceUnit,
			int sourceSkill,
			CombatLogicAttackSequenceState sequenceState,
			CombatLogicTargetingState targetingState)
			: this () {
			this.Id.Value = id;
			this.Timer.Value = timer;
			this.ChargeTime.Value = chargeTime;
			this.RecoveryTime.Value = recoveryTime;
			this.SourceUnit.Value = sourceUnit;
			this.SourceSkill.Value = sourceSkill;
			this.SequenceState.Value = sequenceState;
			this.TargetingState.Value = targetingState;
		}

		public CombatLogicAttackSequence Clone() {
			return (CombatLogicAttackSequence)InternalClone();
		}
		/// <summary>
		/// Only the nested targeting state needs a null check; the other seven values are numbers
		/// or an enum and are copied directly.
		/// </summary>
		public CombatLogicAttackSequenceDto ToDto() {
			return new CombatLogicAttackSequenceDto() {
				Id = this.Id.Value,
				Timer = this.Timer.Value,
				ChargeTime = this.ChargeTime.Value,
				RecoveryTime = this.RecoveryTime.Value,
				SourceUnit = this.SourceUnit.Value,
				SourceSkill = this.SourceSkill.Value,
				SequenceState = this.SequenceState.Value,
				TargetingState = this.TargetingState.Value != null ? this.TargetingState.Value.ToDto() : null,
			};
		}

		/// <summary>
		/// Reads into a fresh sequence, then converts; the nested targeting state comes out as a
		/// DTO through its own ToDto.
		/// </summary>
		public static CombatLogicAttackSequenceDto DtoFromByteArray(byte[] state ) {
			var mem = new MemoryStream(state);
			var reader = new BinaryReaderSerializer(mem, false);
			var msg = new CombatLogicAttackSequence();
			msg.Serialize(reader);
			return msg.ToDto();
		}
	}
}
