/*
 * Idle game scene type, current events and upcoming world encounter, plus an event carrying
 * IdleGameEvent values.
 */
using System;

namespace ClientInterface.Generated
{
    public interface IIdleGameView : IView
    {
        EnumField<IdleGameScene> Type { get; }
        RepeatedMessageField<IdleGameEvent> CurrentEvents { get; }
        MessageField<WorldEncounter> UpcomingWorldEncounter { get; }
        event Action<IdleGameEvent> VisualEventReceived;
    }
}
