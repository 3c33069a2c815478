/*
 * Collects the settings for one zone in eight registered fields: the zone id, a poi string, area
 * pairs, prerequisite filters, float difficulty weights, a time limit, quest types and a weight.
 * ToDto maps message lists element by element and copies plain lists. DtoFromByteArray fills a
 * temporary instance through Serialize before converting.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ClientInterface.Internal;

namespace ClientInterface.Generated {
	public class DynamicQuestsInfo : BaseMessage {
		public Int32Field ZoneId { get; private set;}
		public StringField Poi { get; private set;}
		public RepeatedMessageField<AreaPair> Areas { get; private set;}
		public RepeatedMessageField<QuestPrerequisite> Filter { get; private set;}
		public RepeatedFloatField DifficultyWeight { get; private set;}
		public Int32Field TimeLimit { get; private set;}
		public RepeatedEnumField<QuestType> Types { get; private set;}
		public Int32Field Weight { get; private set;}

		/// <summary>
		/// Fields are numbered 1 to 8 in declaration order; each name and number pair is what
		/// registration records for that field.
		/// </summary>
		public DynamicQuestsInfo() {
			RegisterField(ZoneId = new Int32Field("zone_id", 1));
			RegisterField(Poi = new StringField("poi", 2));
			RegisterField(Areas = new RepeatedMessageField<AreaPair>("areas", 3));
			RegisterField(Filter = new RepeatedMessageField<QuestPrerequisite>("filter", 4));
			RegisterField(DifficultyWeight = new RepeatedFloatField("difficulty_weight", 5));
			RegisterField(TimeLimit = new Int32Field("time_limit", 6));
			RegisterField(Types = new RepeatedEnumField<QuestType>("types", 7));
			RegisterField(Weight = new Int32Field("weight", 8));
		}

		/// <summary>
		/// The eight arguments are assigned in field order. The lists are stored as given, without
		/// copying.
		/// </summary>
		public DynamicQuestsInfo(int zoneId, string poi, List<AreaPair> areas, List<QuestPrerequisite> filter, List<float> difficultyWeight, int timeLimit, List<QuestType> types, int weight) : this() {
			ZoneId.Value = zoneId;
			Poi.Value = poi;
			Areas.Value = areas;
			Filter.Value = filter;
			DifficultyWeight.Value = difficultyWeight;
			TimeLimit.Value = timeLimit;
			Types.Value = types;
			Weight.Value = weight;
		}

		public DynamicQuestsInfo Clone() {
			return (DynamicQuestsInfo) InternalClone();
		}

		public DynamicQuestsInfoDto ToDto() {
			var dto = new DynamicQuestsInfoDto();
			dto.ZoneId = ZoneId.Value;
			dto.Poi = Poi.Value;
			// Lists of messages convert each element with ToDto; a null list stays null.
			dto.Areas = Areas.Value != null ? Areas.Value.Select(v => v.ToDto()).ToList() : null;
			dto.Filter = Filter.Value != null ? Filter.Value.Select(v => v.ToDto()).ToList() : null;
			// Float and enum lists are copied with ToList, so the DTO gets its own list rather
			// than the field's list.
			dto.DifficultyWeight = DifficultyWeight.Value != null ? DifficultyWeight.Value.ToList() : null;
			dto.TimeLimit = TimeLimit.Value;
			dto.Types = Types.Value != null ? Types.Value.ToList() : null;
			dto.Weight = Weight.Value;
			return dto;
		}

		/// <summary>
		/// Reads all eight fields into a fresh instance, then converts that instance to a DTO.
		/// </summary>
		public static DynamicQuestsInfoDto DtoFromByteArray(byte[] state) {
			var input = new MemoryStream(state);
			var readSerializer = new BinaryReaderSerializer(input);
			var transientObject = new DynamicQuestsInfo();
			transientObject.Serialize(readSerializer);
			return transientObject.ToDto();
		}
	}
}
