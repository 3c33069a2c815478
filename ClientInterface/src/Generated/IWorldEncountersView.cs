namespace ClientInterface.Generated
{
    /// <summary>
    /// World encounters view; it has no fields of its own.
    /// </summary>
    public interface IWorldEncountersView : IView
    {
    }
}
