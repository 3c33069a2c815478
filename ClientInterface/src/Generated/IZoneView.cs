/*
 * Exposes the current zone info plus instance, area and sub-area numbers as integers.
 */
namespace ClientInterface.Generated
{
    public interface IZoneView : IView
    {
        MessageField<ZoneInfo> CurrentZoneInfo { get; }
        Int32Field InstanceId { get; }
        Int32Field CurrentArea { get; }
        Int32Field CurrentSubArea { get; }
    }
}
