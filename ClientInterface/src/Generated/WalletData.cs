/*
 * Holds a list of CurrencyValue messages in one repeated field and converts it to WalletDataDto or
 * reads it from serialized bytes.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace ClientInterface.Generated
{
	public class WalletData : BaseMessage
	{
		public RepeatedMessageField<CurrencyValue> CurrencyValues { get; private set; }

		public WalletData()
		{
			RegisterField(CurrencyValues = new RepeatedMessageField<CurrencyValue>("currency_values", 1));
		}

		public WalletData(List<CurrencyValue> currencyValues) : this()
		{
			CurrencyValues.Value = currencyValues;
		}

		public WalletData Clone()
		{
			return (WalletData)InternalClone();
		}

		public WalletDataDto ToDto()
		{
			var result = new WalletDataDto();
			// A null list stays null in the DTO; otherwise each element is converted with its own
			// ToDto into a new list.
			result.CurrencyValues = CurrencyValues.Value?.Select(v => v.ToDto()).ToList();
			return result;
		}

		public static WalletDataDto DtoFromByteArray(byte[] state)
		{
			var stream = new MemoryStream(state);
			var serializer = new BinaryReaderSerializer(stream, false);
			var message = new WalletData();
			// Given a reader serializer, Serialize fills the fresh message from the bytes, which
			// ToDto then converts.
			message.Serialize(serializer);
			return message.ToDto();
		}
	}
}
