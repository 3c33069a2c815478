/*
 * Exposes currency amounts as a repeated CurrencyValue field.
 */
namespace ClientInterface.Generated
{
    public interface IWalletView : IView
    {
        RepeatedMessageField<CurrencyValue> CurrencyValues { get; }
    }
}
