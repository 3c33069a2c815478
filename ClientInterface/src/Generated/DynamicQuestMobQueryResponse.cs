/*
 * Carries two lists, combat mobs and quest items, as repeated message fields. Conversion to a DTO
 * maps each element through that element's ToDto. DtoFromByteArray deserializes into a temporary
 * instance before converting.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ClientInterface.Internal;

namespace ClientInterface.Generated {
	public class DynamicQuestMobQueryResponse : BaseMessage {
		public RepeatedMessageField<CombatMobData> Mobs { get; private set;}
		public RepeatedMessageField<Item> QuestItems { get; private set;}

		public DynamicQuestMobQueryResponse() {
			RegisterField(Mobs = new RepeatedMessageField<CombatMobData>("mobs", 1));
			RegisterField(QuestItems = new RepeatedMessageField<Item>("quest_items", 2));
		}

		/// <summary>
		/// The given lists are assigned to the fields as they are, without any element conversion.
		/// </summary>
		public DynamicQuestMobQueryResponse(List<CombatMobData> mobs, List<Item> questItems) : this() {
			Mobs.Value = mobs;
			QuestItems.Value = questItems;
		}

		public DynamicQuestMobQueryResponse Clone() {
			return (DynamicQuestMobQueryResponse) InternalClone();
		}

		public DynamicQuestMobQueryResponseDto ToDto() {
			var dto = new DynamicQuestMobQueryResponseDto();
			// A null list stays null and an empty list becomes an empty list. Otherwise each
			// element is converted in order; for example, two mobs give a two-element DTO list.
			dto.Mobs = Mobs.Value != null ? Mobs.Value.Select(v => v.ToDto()).ToList() : null;
			dto.QuestItems = QuestItems.Value != null ? QuestItems.Value.Select(v => v.ToDto()).ToList() : null;
			return dto;
		}

		/// <summary>
		/// Both lists are read by Serialize with a reader serializer before ToDto runs.
		/// </summary>
		public static DynamicQuestMobQueryResponseDto DtoFromByteArray(byte[] state) {
			var input = new MemoryStream(state);
			var readSerializer = new BinaryReaderSerializer(input);
			var transientObject = new DynamicQuestMobQueryResponse();
			transientObject.Serialize(readSerializer);
			return transientObject.ToDto();
		}
	}
}
