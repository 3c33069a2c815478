/*
 * Which stat an effect scales from: attack, weapon, both, armor or health.
 */
namespace ClientInterface.Generated {
    public enum EffectScaleType {
        Attack,

        Weapon,

        AttackAndWeapon,

        Armor,

        Health,
    }
}
