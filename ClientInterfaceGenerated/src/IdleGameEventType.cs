/*
 * Idle game event kinds: scene, background, text and health changes, plus three combat events.
 */
namespace ClientInterface.Generated {
    public enum IdleGameEventType {
        IdleGameSceneChangeEvent,

        IdleBackgroundEvent,

        IdleTextEvent,

        IdleHpChangeEvent,

        IdleSmoothHpChangeEvent,

        CombatLog,

        CombatOutcomeEvent,

        CombatEncounterEvent,
    }
}
