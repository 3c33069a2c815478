/*
 * Builds a WeaponValue from the DTO's type and speed range in constructor order and serializes it
 * to bytes; the weapon type is passed on as an int.
 */
using System.IO;
using ClientInterface.Internal;

namespace ClientInterface.Generated
{
	[DtoExtension]
	public static class WeaponValueDtoExtension
	{
		public static WeaponValue ToMessage(this WeaponValueDto dto)
		{
			return new WeaponValue(
				dto.WeaponType,
				dto.WeaponSpeedMin,
				dto.WeaponSpeedMax);
		}

		public static byte[] ToByteArray(this WeaponValueDto dto)
		{
			var stream = new MemoryStream();
			var serializer = new BinaryWriterSerializer(stream, false);
			dto.ToMessage().Serialize(serializer);
			return stream.ToArray();
		}
	}
}
