/*
 * Holds a list of QuestState messages as its one registered field and converts it between message,
 * DTO and bytes, mapping each element through QuestState's own ToDto or ToMessage.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace ClientInterface.Generated
{
	public class PointOfInterestQuestData : BaseMessage
	{
		public RepeatedMessageField<QuestState> AvailableQuests { get; private set; }

		public PointOfInterestQuestData()
		{
			RegisterField(AvailableQuests = new RepeatedMessageField<QuestState>("available_quests", 1));
		}

		/// <summary>
		/// this() registers AvailableQuests before the list is assigned.
		/// </summary>
		public PointOfInterestQuestData(List<QuestState> availableQuests) : this()
		{
			AvailableQuests.Value = availableQuests;
		}
				
		public PointOfInterestQuestData Clone()
		{
			return (PointOfInterestQuestData)InternalClone();
		}
		
		/// <summary>
		/// A null list stays null and an empty list becomes a new empty list; for three quests,
		/// Select and ToList produce a new three-element list in the same order.
		/// </summary>
		public PointOfInterestQuestDataDto ToDto()
		{
			return new PointOfInterestQuestDataDto()
			{
				AvailableQuests = AvailableQuests.Value != null ? AvailableQuests.Value.Select((v) => v.ToDto()).ToList() : null			};
		}
		
		/// <summary>
		/// Constructs the empty instance first so Serialize has a registered field to read into.
		/// </summary>
		public static PointOfInterestQuestDataDto DtoFromByteArray(byte[] state)
		{
			var ms = new MemoryStream(state);
			var serializer = new BinaryReaderSerializer(ms);
			var message = new PointOfInterestQuestData();
			message.Serialize(serializer);
			return message.ToDto();
		}
	}
}

namespace ClientInterface.Generated
{
	[Internal.DtoExtension]
	public static class PointOfInterestQuestDataDtoExtension
	{
		public static PointOfInterestQuestData ToMessage(this PointOfInterestQuestDataDto dto)
		{
			return new PointOfInterestQuestData(
				
				dto.AvailableQuests != null ? dto.AvailableQuests.Select((v) => v.ToMessage()).ToList() : null			);
		}
		
		public static byte[] ToByteArray(this PointOfInterestQuestDataDto dto)
		{
			var ms = new MemoryStream();
			var serializer = new BinaryWriterSerializer(ms);
			dto.ToMessage().Serialize(serializer);
			return ms.ToArray();
		}
	}
}
