/*
 * Five kinds of buff effect, numbered 0 through 4 in declared order.
 */
namespace ClientInterface.Generated {
    public enum BuffEffectType {
        Total,

        Additional,

        AdditionalProcentage,

        Buff,

        Debuff,
    }
}
