/*
 * Exposes the main news entries as a repeated MainNewsData field.
 */
namespace ClientInterface.Generated
{
    public interface IMainNewsView : IView
    {
        RepeatedMessageField<MainNewsData> News { get; }
    }
}
