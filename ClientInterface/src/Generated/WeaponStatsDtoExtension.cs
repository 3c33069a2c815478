/*
 * Rebuilds a WeaponStats message from its DTO field by field and serializes it; no field is
 * checked for null, as none is a nested message or list.
 */
using System.IO;
using ClientInterface.Internal;

namespace ClientInterface.Generated
{
	[DtoExtension]
	public static class WeaponStatsDtoExtension
	{
		public static WeaponStats ToMessage(this WeaponStatsDto dto)
		{
			return new WeaponStats(
				dto.DamageMin,
				dto.DamageMax,
				dto.Speed,
				dto.WeaponType);
		}

		public static byte[] ToByteArray(this WeaponStatsDto dto)
		{
			var stream = new MemoryStream();
			var serializer = new BinaryWriterSerializer(stream, false);
			dto.ToMessage().Serialize(serializer);
			return stream.ToArray();
		}
	}
}
