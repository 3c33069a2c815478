/*
 * Turns a WalletDataDto back into a WalletData message, converting each currency value and keeping
 * a null list null, then writes that message out as bytes.
 */
using System.IO;
using System.Linq;
using ClientInterface.Internal;

namespace ClientInterface.Generated
{
	[DtoExtension]
	public static class WalletDataDtoExtension
	{
		public static WalletData ToMessage(this WalletDataDto dto)
		{
			return new WalletData(
				dto.CurrencyValues != null ? dto.CurrencyValues.Select(v => v.ToMessage()).ToList() : null);
		}

		public static byte[] ToByteArray(this WalletDataDto dto)
		{
			var stream = new MemoryStream();
			var serializer = new BinaryWriterSerializer(stream, false);
			dto.ToMessage().Serialize(serializer);
			return stream.ToArray();
		}
	}
}
