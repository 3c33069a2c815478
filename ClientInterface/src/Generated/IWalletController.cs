namespace ClientInterface.Generated
{
    /// <summary>
    /// Wallet controller; it has no requests of its own.
    /// </summary>
    public interface IWalletController : IController
    {
    }
}
