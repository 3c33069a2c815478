/*
 * Thirteen equipment slots, with Head at 0 through Cloak at 12.
 */
namespace ClientInterface.Generated {
    public enum ItemSlot {
        Head,

        Shoulders,

        Chest,

        Finger,

        Hands,

        Legs,

        Feet,

        Amulet,

        Weapon,

        Offhand,

        Mount,

        Belt,

        Cloak,
    }
}
