namespace ClientInterface.Generated
{
    /// <summary>
    /// Time view; it has no fields of its own.
    /// </summary>
    public interface ITimeView : IView
    {
    }
}
