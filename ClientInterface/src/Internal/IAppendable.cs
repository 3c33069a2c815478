using System;

namespace ClientInterface.Internal
{
    /// <summary>
    /// Allows actions to be appended to an object.
    /// </summary>
    public interface IAppendable
    {
        /// <summary>
        /// Appends the specified action.
        /// </summary>
        /// <param name="action">The action to append.</param>
        void Append(Action action);
    }
}
