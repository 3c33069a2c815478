/*
 * Bundles an encounter event: a Guid id, a nested WorldEncounter message and a
 * CombatEncounterAction enum value, each held in a registered field. ToDto and the extension's
 * ToMessage convert between this and CombatEncounterEventDto, recursing into the nested encounter.
 */
using System;
using System.IO;

namespace ClientInterface.Generated {
	//
	//	CombatEncounterEvent
	//
	public class CombatEncounterEvent : BaseMessage {
		public GuidField EncounterId { get; private set; }
		public MessageField<WorldEncounter> Encounter { get; private set; }
		public EnumField<CombatEncounterAction> Action { get; private set; }
		public CombatEncounterEvent () {
			RegisterField(EncounterId = new GuidField("encounter_id", 1));
			RegisterField(Encounter = new MessageField<WorldEncounter>("encounter", 2));
			RegisterField(Action = new EnumField<CombatEncounterAction>("action", 3));
		}
		public CombatEncounterEvent (
			System.Guid encounterId,
			WorldEncounter encounter,
			CombatEncounterAction action)
			: this () {
			this.EncounterId.Value = encounterId;
			this.Encounter.Value = encounter;
			this.Action.Value = action;
		}

		public CombatEncounterEvent Clone() {
			return (CombatEncounterEvent)InternalClone();
		}
		/// <summary>
		/// A null nested encounter stays null in the DTO; otherwise the WorldEncounter is converted
		/// by its own ToDto, while the id and enum are copied directly.
		/// </summary>
		public CombatEncounterEventDto ToDto() {
			return new CombatEncounterEventDto() {
				EncounterId = this.EncounterId.Value,
				Encounter = this.Encounter.Value != null ? this.Encounter.Value.ToDto() : null,
				Action = this.Action.Value,
			};
		}

		/// <summary>
		/// Static read: a new event is filled from the bytes through Serialize with a reader and
		/// returned as a DTO.
		/// </summary>
		public static CombatEncounterEventDto DtoFromByteArray(byte[] state ) {
			var mem = new MemoryStream(state);
			var reader = new BinaryReaderSerializer(mem, false);
			var msg = new CombatEncounterEvent();
			msg.Serialize(reader);
			return msg.ToDto();
		}
	}
}
