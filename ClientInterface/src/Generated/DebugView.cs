using ClientInterface;
using ClientInterface.Internal;

namespace ClientInterface.Generated {
	/// <summary>
	/// A set of shiny new debugging commands
	/// </summary>
	public class DebugView: BaseView, IDebugView {
		/// <summary>
		/// `new` hides the base class constant, so lookups through the base type still see the base
		/// value.
		/// </summary>
		public new const int InternalTypeId = 2;

		public DebugView(int localId) : base(localId) {
		}
	}
}
