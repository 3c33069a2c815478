namespace ClientInterface.Generated
{
    /// <summary>
    /// Merchant view; it has no fields of its own.
    /// </summary>
    public interface IMerchantView : IView
    {
    }
}
