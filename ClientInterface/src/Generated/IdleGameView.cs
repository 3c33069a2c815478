/*
 * Client-side view for the idle game that registers three state fields: the scene type, the
 * current events and an upcoming encounter. It also registers a handler that re-raises
 * IdleGameEvent messages to subscribers.
 */
using System;
using ClientInterface;

namespace ClientInterface.Generated
{
public class IdleGameView : ClientInterface.BaseView, ClientInterface.Generated.IIdleGameView
{
    public event Action<IdleGameEvent> VisualEventReceived;

    public const int InternalTypeId = 10;

    public ClientInterface.EnumField<IdleGameScene> Type { get; private set; }
    public ClientInterface.RepeatedMessageField<IdleGameEvent> CurrentEvents { get; private set; }
    public ClientInterface.MessageField<WorldEncounter> UpcomingWorldEncounter { get; private set; }

    public IdleGameView(int localId) : base(localId)
    {
        RegisterField(Type = new EnumField<IdleGameScene>("type", 1));
        RegisterField(CurrentEvents = new RepeatedMessageField<IdleGameEvent>("current_events", 2));
        RegisterField(UpcomingWorldEncounter = new MessageField<WorldEncounter>("upcoming_world_encounter", 3));

        // The callback casts each message it receives to IdleGameEvent and raises
        // VisualEventReceived. With no subscribers, the ?. operator drops the event without error.
        RegisterEventFields(1, typeof(IdleGameEvent), msg =>
        {
            VisualEventReceived?.Invoke((IdleGameEvent)msg);
        });
    }
}
}
