namespace ClientInterface.Generated
{
    /// <summary>
    /// Debug view; it has no fields of its own.
    /// </summary>
    public interface IDebugView : IView
    {
    }
}
