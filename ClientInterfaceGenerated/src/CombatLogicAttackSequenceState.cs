/*
 * Attack sequence states in declared order: begin, charge, recover, end.
 */
namespace ClientInterface.Generated {
    public enum CombatLogicAttackSequenceState {
        Begin,

        Charge,

        Recover,

        End,
    }
}
