namespace ClientInterface.Generated
{
    /// <summary>
    /// Main news controller; it has no requests of its own.
    /// </summary>
    public interface IMainNewsController : IController
    {
    }
}
