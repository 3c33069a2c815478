/*
 * Declares a view with type id 6 and no fields of its own, passing its local id straight to the
 * base view.
 */
namespace ClientInterface.Generated
{
    using ClientInterface;
    
    public class TimeView : BaseView, ITimeView
    {
        public const int InternalTypeId = 6;

        public TimeView(int localId) : base(localId) {}
    }
}
