/*
 * Rebuilds a WorldEncounterRetryCooldown from its DTO's id and cooldown time, with no null checks
 * because both pass straight through, and serializes it to bytes.
 */
using System.IO;
using ClientInterface.Internal;

namespace ClientInterface.Generated
{
	[DtoExtension]
	public static class WorldEncounterRetryCooldownDtoExtension
	{
		public static WorldEncounterRetryCooldown ToMessage(this WorldEncounterRetryCooldownDto dto)
		{
			return new WorldEncounterRetryCooldown(
				dto.Id,
				dto.CooldownTime);
		}

		public static byte[] ToByteArray(this WorldEncounterRetryCooldownDto dto)
		{
			var stream = new MemoryStream();
			var serializer = new BinaryWriterSerializer(stream, false);
			dto.ToMessage().Serialize(serializer);
			return stream.ToArray();
		}
	}
}
