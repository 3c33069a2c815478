/*
 * Combat encounter events valued 0 to 3: enqueued, started, victory, loss.
 */
namespace ClientInterface.Generated {
    public enum CombatEncounterAction {
        Enqueued,

        CombatStarted,

        Victory,

        Loss,
    }
}
