/*
 * Message combining an encounter's WorldEncounterInfo, its retry cooldown and whether it is slain,
 * with conversion to its DTO and from bytes.
 */
using System.IO;

namespace ClientInterface.Generated
{
	public class WorldEncounterCollectedData : BaseMessage
	{
		public MessageField<WorldEncounterInfo> Info { get; private set; }

		public MessageField<WorldEncounterRetryCooldown> RetryInfo { get; private set; }

		public BoolField IsSlain { get; private set; }

		public WorldEncounterCollectedData()
		{
			RegisterField(Info = new MessageField<WorldEncounterInfo>("info", 1));
			RegisterField(RetryInfo = new MessageField<WorldEncounterRetryCooldown>("retry_info", 2));
			RegisterField(IsSlain = new BoolField("is_slain", 3));
		}

		/// <summary>
		/// Chains to the parameterless constructor so the fields exist first; info and retryInfo
		/// may be null, since the DTO extension passes null for absent parts.
		/// </summary>
		public WorldEncounterCollectedData(WorldEncounterInfo info, WorldEncounterRetryCooldown retryInfo, bool isSlain) : this()
		{
			Info.Value = info;
			RetryInfo.Value = retryInfo;
			IsSlain.Value = isSlain;
		}

		public WorldEncounterCollectedData Clone()
		{
			return (WorldEncounterCollectedData)InternalClone();
		}

		public WorldEncounterCollectedDataDto ToDto()
		{
			var result = new WorldEncounterCollectedDataDto();
			// Either nested message may be unset; ?. leaves the matching DTO member null instead
			// of throwing, while IsSlain is always copied.
			result.Info = Info.Value?.ToDto();
			result.RetryInfo = RetryInfo.Value?.ToDto();
			result.IsSlain = IsSlain.Value;
			return result;
		}

		public static WorldEncounterCollectedDataDto DtoFromByteArray(byte[] state)
		{
			var stream = new MemoryStream(state);
			var serializer = new BinaryReaderSerializer(stream, false);
			var message = new WorldEncounterCollectedData();
			message.Serialize(serializer);
			return message.ToDto();
		}
	}
}
