/*
 * Five effect kinds, covering direct, periodic and area damage, buffs and summons.
 */
namespace ClientInterface.Generated {
    public enum EffectType {
        Damage,

        DamageOverTime,

        AreaOfEffectDamage,

        Buff,

        Summon,
    }
}
