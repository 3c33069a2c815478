/*
 * Wraps the single source unit id of a cancelled attack as a registered field, with DTO
 * conversion, cloning and a static reader from bytes like the other combat messages.
 */
using System.IO;

namespace ClientInterface.Generated {
	//
	//	CombatCancelAttack
	//
	public class CombatCancelAttack : BaseMessage {
		public Int32Field SourceUnitId { get; private set; }
		public CombatCancelAttack () {
			RegisterField(SourceUnitId = new Int32Field("source_unit_id", 1));
		}
		public CombatCancelAttack (
			int sourceUnitId)
			: this () {
			this.SourceUnitId.Value = sourceUnitId;
		}

		/// <summary>
		/// The cast succeeds only if InternalClone returns a CombatCancelAttack; any other runtime
		/// type throws InvalidCastException.
		/// </summary>
		public CombatCancelAttack Clone() {
			return (CombatCancelAttack)InternalClone();
		}
		public CombatCancelAttackDto ToDto() {
			return new CombatCancelAttackDto() {
				SourceUnitId = this.SourceUnitId.Value,
			};
		}

		public static CombatCancelAttackDto DtoFromByteArray(byte[] state ) {
			var mem = new MemoryStream(state);
			var reader = new BinaryReaderSerializer(mem, false);
			var msg = new CombatCancelAttack();
			msg.Serialize(reader);
			return msg.ToDto();
		}
	}
}
