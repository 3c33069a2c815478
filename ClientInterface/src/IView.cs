/*
 * A serializable field collection with an id, message events and state-change events.
 */
using System;

namespace ClientInterface
{
    public interface IView : IFieldCollection, ISerializable
    {
        int InternalId { get; }

        event Action<IView, IMessage> EventReceived;

        event Action<IView> StateModified;
    }
}
