using ClientInterface;
using ClientInterface.Internal;

#pragma warning disable 1591

namespace ClientInterface.Generated
{
    /// <summary>
    /// View with no fields of its own.
    /// </summary>
    public class WorldView : BaseView, IWorldView
    {
        /// <summary>
        /// Type id 5 must not clash with other views; ZoneView uses 4.
        /// </summary>
        public const int InternalTypeId = 5;

        #region Constructors

        public WorldView(int localId) : base(localId)
        {
        }

        #endregion
    }
}
