/*
 * Eight rarity tiers valued 0 to 7, with Nothing last at 7.
 */
namespace ClientInterface.Generated {
    public enum Rarity {
        Trash,

        Ordinary,

        Common,

        Rare,

        Epic,

        Magic,

        Legendary,

        Nothing,
    }
}
