namespace ClientInterface.Generated
{
    /// <summary>
    /// World controller; it has no requests of its own.
    /// </summary>
    public interface IWorldController : IController
    {
    }
}
