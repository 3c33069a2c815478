/*
 * Special effect kinds, with None as the default 0 value.
 */
namespace ClientInterface.Generated {
    public enum SpecialEffectType {
        None,

        OnDeathCooldownReducation,

        BleedAttackPercent,
    }
}
