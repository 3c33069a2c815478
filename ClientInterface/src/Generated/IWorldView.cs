namespace ClientInterface.Generated
{
    /// <summary>
    /// World view; it has no fields of its own.
    /// </summary>
    public interface IWorldView : IView
    {
    }
}
