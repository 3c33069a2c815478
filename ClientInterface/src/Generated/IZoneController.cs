namespace ClientInterface.Generated
{
    /// <summary>
    /// Zone controller; it has no requests of its own.
    /// </summary>
    public interface IZoneController : IController
    {
    }
}
