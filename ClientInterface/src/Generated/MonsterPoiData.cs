/*
 * Wraps one WorldEncounterCollectedData message and a list of SkillData messages as registered
 * fields, and converts between this message, its DTO and bytes. Bytes are read by filling an empty
 * instance through Serialize and then calling ToDto; the extension goes the other way, DTO to
 * message to bytes, through the same Serialize call given a writer.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace ClientInterface.Generated
{
	public class MonsterPoiData : BaseMessage
	{
		public MessageField<WorldEncounterCollectedData> WorldEncounterCollection { get; private set; }
		public RepeatedMessageField<SkillData> MobSkills { get; private set; }

		public MonsterPoiData()
		{
			RegisterField(WorldEncounterCollection = new MessageField<WorldEncounterCollectedData>("world_encounter_collection", 1));
			RegisterField(MobSkills = new RepeatedMessageField<SkillData>("mob_skills", 2));
		}

		/// <summary>
		/// Chains to the parameterless constructor first so the field objects exist; without it
		/// these assignments would hit null properties.
		/// </summary>
		public MonsterPoiData(WorldEncounterCollectedData worldEncounterCollection, List<SkillData> mobSkills) : this()
		{
			WorldEncounterCollection.Value = worldEncounterCollection;
			MobSkills.Value = mobSkills;
		}
				
		public MonsterPoiData Clone()
		{
			return (MonsterPoiData)InternalClone();
		}
		
		public MonsterPoiDataDto ToDto()
		{
			// A null nested message or null list becomes null in the DTO; list elements are
			// converted one by one, so an empty list gives an empty list.
			return new MonsterPoiDataDto()
			{
				WorldEncounterCollection = WorldEncounterCollection.Value != null ? WorldEncounterCollection.Value.ToDto() : null,				MobSkills = MobSkills.Value != null ? MobSkills.Value.Select((v) => v.ToDto()).ToList() : null			};
		}
		
		public static MonsterPoiDataDto DtoFromByteArray(byte[] state)
		{
			var ms = new MemoryStream(state);
			var serializer = new BinaryReaderSerializer(ms);
			var message = new MonsterPoiData();
			message.Serialize(serializer);
			return message.ToDto();
		}
	}
}

namespace ClientInterface.Generated
{
	[Internal.DtoExtension]
	public static class MonsterPoiDataDtoExtension
	{
		public static MonsterPoiData ToMessage(this MonsterPoiDataDto dto)
		{
			return new MonsterPoiData(
			 	
				dto.WorldEncounterCollection != null ? dto.WorldEncounterCollection.ToMessage() : null,				
				dto.MobSkills != null ? dto.MobSkills.Select((v) => v.ToMessage()).ToList() : null			);
		}
		
		public static byte[] ToByteArray(this MonsterPoiDataDto dto)
		{
			var ms = new MemoryStream();
			var serializer = new BinaryWriterSerializer(ms);
			dto.ToMessage().Serialize(serializer);
			return ms.ToArray();
		}
	}
}
