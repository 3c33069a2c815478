/*
 * Exposes the tutorial progress entries as a repeated TutorialProgress field.
 */
namespace ClientInterface.Generated
{
    public interface ITutorialView : IView
    {
        RepeatedMessageField<TutorialProgress> Progress { get; }
    }
}
