/*
 * Hero classes with explicit int values; Unknown is 0, the default value.
 */
namespace ClientInterface.Generated {
    public enum HeroClass : int {
        Unknown = 0,
        FlameWeaver = 1,
        NightHunter = 2,
        Banshee = 3,
        Savage = 4,
    }
}
