/*
 * Tags the encounters view with constant type id 21 and passes its local id to BaseView.
 */
namespace ClientInterface.Generated
{
    public class WorldEncountersView : BaseView, IWorldEncountersView
    {
        public const int InternalTypeId = 21;

        public WorldEncountersView(int localId) : base(localId)
        {

        }

   }
}
