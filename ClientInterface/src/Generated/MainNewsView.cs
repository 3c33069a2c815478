using ClientInterface;

namespace ClientInterface.Generated
{
    /// <summary>
    /// View for news panel on the main menu panel
    /// </summary>
    public class MainNewsView : BaseView, IMainNewsView
    {
        /// <summary>
        /// Identifier for Main News views.
        /// </summary>
        public const int InternalTypeId = 14;

        /// <summary>
        /// Allocates core view structures for the Main news view, as well as 
        /// instantiating a view sender and setting up all fields.
        /// </summary>
        public MainNewsView(int localId)
            : base(localId)
        {
            // The field is registered in the constructor, so News is set before the view is used;
            // its number 1 is the key for the news list.
            RegisterField(News = new RepeatedMessageField<MainNewsData>("news", fieldId: 1));
        }

        /// <summary>
        /// News data
        /// </summary>
        public RepeatedMessageField<MainNewsData> News { get; private set; }
    }
}
