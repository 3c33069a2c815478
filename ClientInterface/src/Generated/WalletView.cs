/*
 * View keyed by a local id that registers the same currency_values field, number 1, as WalletData
 * and exposes a fixed type id constant.
 */
namespace ClientInterface.Generated
{
	public class WalletView : BaseView, IWalletView
	{
		public const int InternalTypeId = 20;

		public RepeatedMessageField<CurrencyValue> CurrencyValues { get; private set; }

		public WalletView(int localId) : base(localId)
		{
			RegisterField(CurrencyValues = new RepeatedMessageField<CurrencyValue>("currency_values", 1));
		}
	}
}
