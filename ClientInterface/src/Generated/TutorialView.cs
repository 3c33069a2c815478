/*
 * Declares the view with type id 19, whose one registered field is a repeated TutorialProgress
 * list named progress under number 1. The field is registered in the constructor, after the base
 * view has received the local id.
 */
namespace ClientInterface.Generated
{
    using ClientInterface;
    
    public class TutorialView : BaseView, ITutorialView
    {
        public const int InternalTypeId = 19;
        public RepeatedMessageField<TutorialProgress> Progress {get; private set;}

        public TutorialView(int localId) : base(localId)
        {
            RegisterField(Progress = new RepeatedMessageField<TutorialProgress>("progress", 1));
        }
    }
}
