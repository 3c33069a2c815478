/*
 * Quest difficulty levels, with Unknown as the default 0 value.
 */
namespace ClientInterface.Generated {
    public enum QuestDifficulty {
        Unknown,

        Easy,

        Normal,

        Hard,
    }
}
