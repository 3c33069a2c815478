/*
 * A view holding the current zone's ZoneInfo as a nested message, plus an instance id, current
 * area and current sub-area as integers. Its constructor passes the local id to BaseView and
 * registers all four fields with ids 1 to 4. Unlike the message types, it has no DTO or byte array
 * methods.
 */
using ClientInterface;
using ClientInterface.Internal;

#pragma warning disable 1591

namespace ClientInterface.Generated
{
    public class ZoneView : BaseView, IZoneView
    {
        public const int InternalTypeId = 4;

        public MessageField<ZoneInfo> CurrentZoneInfo { get; private set; }
        public Int32Field InstanceId { get; private set; }
        public Int32Field CurrentArea { get; private set; }
        public Int32Field CurrentSubArea { get; private set; }

        #region Constructors

        public ZoneView(int localId) : base(localId)
        {
            // CurrentZoneInfo is a single nested message, not a list, so the whole zone
            // description sits under field 1.
            RegisterField(CurrentZoneInfo = new MessageField<ZoneInfo>("current_zone_info", 1));
            RegisterField(InstanceId = new Int32Field("instance_id", 2));
            RegisterField(CurrentArea = new Int32Field("current_area", 3));
            RegisterField(CurrentSubArea = new Int32Field("current_sub_area", 4));
        }

        #endregion
    }
}
