/*
 * Builds a WorldEncounterInfo from its DTO, passing the id and despawn time through and converting
 * each present nested DTO to a message, null where absent, then serializes it to bytes.
 */
using System.IO;
using ClientInterface.Internal;

namespace ClientInterface.Generated
{
	[DtoExtension]
	public static class WorldEncounterInfoDtoExtension
	{
		public static WorldEncounterInfo ToMessage(this WorldEncounterInfoDto dto)
		{
			return new WorldEncounterInfo(
				dto.Id,
				dto.DespawnTime,
				dto.Encounter != null ? dto.Encounter.ToMessage() : null,
				dto.Spawn != null ? dto.Spawn.ToMessage() : null,
				dto.Schedule != null ? dto.Schedule.ToMessage() : null,
				dto.Path != null ? dto.Path.ToMessage() : null);
		}

		public static byte[] ToByteArray(this WorldEncounterInfoDto dto)
		{
			var stream = new MemoryStream();
			var serializer = new BinaryWriterSerializer(stream, false);
			dto.ToMessage().Serialize(serializer);
			return stream.ToArray();
		}
	}
}
