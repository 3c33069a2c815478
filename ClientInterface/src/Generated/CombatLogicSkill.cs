/*
 * Holds a skill as an id, a float timer and a nested SkillData message in registered fields, with
 * cloning, conversion to CombatLogicSkillDto and a static reader from bytes.
 */
using System.IO;

namespace ClientInterface.Generated {
	//
	//	CombatLogicSkill
	//
	public class CombatLogicSkill : BaseMessage {
		public Int32Field Id { get; private set; }
		public FloatField Timer { get; private set; }
		public MessageField<SkillData> Data { get; private set; }
		public CombatLogicSkill () {
			RegisterField(Id = new Int32Field("id", 1));
			RegisterField(Timer = new FloatField("timer", 2));
			RegisterField(Data = new MessageField<SkillData>("data", 3));
		}
		public CombatLogicSkill (
			int id,
			float timer,
			SkillData data)
			: this () {
			this.Id.Value = id;
			this.Timer.Value = timer;
			this.Data.Value = data;
		}

		public CombatLogicSkill Clone() {
			return (CombatLogicSkill)InternalClone();
		}
		/// <summary>
		/// SkillData is converted with its own ToDto only when present; null stays null.
		/// </summary>
		public CombatLogicSkillDto ToDto() {
			return new CombatLogicSkillDto() {
				Id = this.Id.Value,
				Timer = this.Timer.Value,
				Data = this.Data.Value != null ? this.Data.Value.ToDto() : null,
			};
		}

		/// <summary>
		/// The bytes fill a new skill through Serialize, which is then turned into a DTO.
		/// </summary>
		public static CombatLogicSkillDto DtoFromByteArray(byte[] state ) {
			var mem = new MemoryStream(state);
			var reader = new BinaryReaderSerializer(mem, false);
			var msg = new CombatLogicSkill();
			msg.Serialize(reader);
			return msg.ToDto();
		}
	}
}
