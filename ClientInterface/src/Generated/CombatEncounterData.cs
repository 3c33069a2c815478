/*
 * Holds an encounter id string and a repeated list of mob strings, with conversion to and from
 * CombatEncounterDataDto and a static reader from bytes.
 */
using System.IO;
using System.Collections.Generic;
using System.Linq;

namespace ClientInterface.Generated {
	//
	//	CombatEncounterData
	//
	public class CombatEncounterData : BaseMessage {
		public StringField EncounterId { get; private set; }
		public RepeatedStringField Mobs { get; private set; }
		public CombatEncounterData () {
			RegisterField(EncounterId = new StringField("encounter_id", 1));
			RegisterField(Mobs = new RepeatedStringField("mobs", 2));
		}
		public CombatEncounterData (
			string encounterId,
			List<string> mobs)
			: this () {
			this.EncounterId.Value = encounterId;
			this.Mobs.Value = mobs;
		}

		public CombatEncounterData Clone() {
			return (CombatEncounterData)InternalClone();
		}
		/// <summary>
		/// ToList gives the DTO its own list, so adding or removing items in the DTO leaves the
		/// message's list alone; a null list stays null and an empty one stays empty.
		/// </summary>
		public CombatEncounterDataDto ToDto() {
			return new CombatEncounterDataDto() {
				EncounterId = this.EncounterId.Value,
				Mobs = this.Mobs.Value != null ? this.Mobs.Value.ToList() : null,
			};
		}

		public static CombatEncounterDataDto DtoFromByteArray(byte[] state ) {
			var mem = new MemoryStream(state);
			var reader = new BinaryReaderSerializer(mem, false);
			var msg = new CombatEncounterData();
			msg.Serialize(reader);
			return msg.ToDto();
		}
	}
}
