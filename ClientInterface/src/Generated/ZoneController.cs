/*
 * A controller with no members of its own; its constructor only passes the id to BaseController.
 */
using ClientInterface;
using ClientInterface.Internal;

#pragma warning disable 1591

namespace ClientInterface.Generated
{
    public class ZoneController : BaseController, IZoneController
    {
        #region Constructors

        public ZoneController(int id) : base (id)
        {
        }

        #endregion
    }
}
