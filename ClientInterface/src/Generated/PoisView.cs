/*
 * Exposes a list of PointOfInterestData as its only registered field, on a view created with a
 * local id.
 */
namespace ClientInterface.Generated
{
	public class PoisView : BaseView, IPoisView
	{
		public const int InternalTypeId = 16;
		public RepeatedMessageField<PointOfInterestData> Pois { get; private set; }

		public PoisView(int localId) : base(localId)
		{
			RegisterField(Pois = new RepeatedMessageField<PointOfInterestData>("pois", 1));
		}
	}
}
