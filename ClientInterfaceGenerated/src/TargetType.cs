/*
 * Targeting modes: standard or random, each with a unique variant.
 */
namespace ClientInterface.Generated {
    public enum TargetType {
        Standard,

        StandardUnique,

        Random,

        RandomUnique,
    }
}
