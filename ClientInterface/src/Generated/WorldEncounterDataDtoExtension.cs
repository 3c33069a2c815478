/*
 * Rebuilds a WorldEncounterData message from its DTO in constructor order, converting every list
 * element and the base attributes to message form and passing null for each absent part, then
 * writes the message out as bytes.
 */
using System.IO;
using System.Linq;
using ClientInterface.Internal;

namespace ClientInterface.Generated
{
	[DtoExtension]
	public static class WorldEncounterDataDtoExtension
	{
		public static WorldEncounterData ToMessage(this WorldEncounterDataDto dto)
		{
			// Power curve values are copied into a new list unchanged, while every other list
			// calls each element's ToMessage.
			return new WorldEncounterData(
				dto.ZoneData != null ? dto.ZoneData.Select(v => v.ToMessage()).ToList() : null,
				dto.AreaData != null ? dto.AreaData.Select(v => v.ToMessage()).ToList() : null,
				dto.SubAreaData != null ? dto.SubAreaData.Select(v => v.ToMessage()).ToList() : null,
				dto.BaseAttributes != null ? dto.BaseAttributes.ToMessage() : null,
				dto.PowerCurve != null ? dto.PowerCurve.Select(v => v).ToList() : null,
				dto.Mobs != null ? dto.Mobs.Select(v => v.ToMessage()).ToList() : null,
				dto.Encounters != null ? dto.Encounters.Select(v => v.ToMessage()).ToList() : null,
				dto.EncounterTables != null ? dto.EncounterTables.Select(v => v.ToMessage()).ToList() : null);
		}

		public static byte[] ToByteArray(this WorldEncounterDataDto dto)
		{
			var stream = new MemoryStream();
			var serializer = new BinaryWriterSerializer(stream, false);
			dto.ToMessage().Serialize(serializer);
			return stream.ToArray();
		}
	}
}
