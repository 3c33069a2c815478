/*
 * Exposes the points of interest as a repeated PointOfInterestData field.
 */
namespace ClientInterface.Generated
{
    public interface IPoisView : IView
    {
        RepeatedMessageField<PointOfInterestData> Pois { get; }
    }
}
