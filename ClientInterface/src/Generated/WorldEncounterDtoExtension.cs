/*
 * Turns a WorldEncounterDto into a WorldEncounter, passing scalar and string members straight
 * through and copying the mob id and loot table lists into new lists, with null kept as null, then
 * serializes the message.
 */
using System.IO;
using System.Linq;
using ClientInterface.Internal;

namespace ClientInterface.Generated
{
	[DtoExtension]
	public static class WorldEncounterDtoExtension
	{
		public static WorldEncounter ToMessage(this WorldEncounterDto dto)
		{
			// Arguments follow the constructor's parameter order; seven of them are strings, so
			// swapping two of those would still compile.
			return new WorldEncounter(
				dto.Id,
				dto.Icon,
				dto.Name,
				dto.Level,
				dto.Description,
				dto.AttemptCooldown,
				dto.LootWeightTable,
				dto.MobIds != null ? dto.MobIds.Select(v => v).ToList() : null,
				dto.Weight,
				dto.Frame,
				dto.FrameColor,
				dto.LootTables != null ? dto.LootTables.Select(v => v).ToList() : null);
		}

		public static byte[] ToByteArray(this WorldEncounterDto dto)
		{
			var stream = new MemoryStream();
			var serializer = new BinaryWriterSerializer(stream, false);
			dto.ToMessage().Serialize(serializer);
			return stream.ToArray();
		}
	}
}
