/*
 * Three currency kinds (gold, gem and haste), valued 0 to 2.
 */
namespace ClientInterface.Generated {
    public enum CurrencyType {
        Gold,

        Gem,

        Haste,
    }
}
