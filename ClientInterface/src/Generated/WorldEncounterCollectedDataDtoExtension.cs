/*
 * Converts the DTO to its message, turning each present nested DTO into a message and passing null
 * for an absent one, then serializes it. The checks matter because ToMessage reads members of its
 * argument.
 */
using System.IO;
using ClientInterface.Internal;

namespace ClientInterface.Generated
{
	[DtoExtension]
	public static class WorldEncounterCollectedDataDtoExtension
	{
		public static WorldEncounterCollectedData ToMessage(this WorldEncounterCollectedDataDto dto)
		{
			return new WorldEncounterCollectedData(
				dto.Info != null ? dto.Info.ToMessage() : null,
				dto.RetryInfo != null ? dto.RetryInfo.ToMessage() : null,
				dto.IsSlain);
		}

		public static byte[] ToByteArray(this WorldEncounterCollectedDataDto dto)
		{
			var stream = new MemoryStream();
			var serializer = new BinaryWriterSerializer(stream, false);
			dto.ToMessage().Serialize(serializer);
			return stream.ToArray();
		}
	}
}
