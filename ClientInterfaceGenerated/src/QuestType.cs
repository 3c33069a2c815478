/*
 * Quest kinds, with Unknown as the default 0 value.
 */
namespace ClientInterface.Generated {
    public enum QuestType {
        Unknown,

        Kill,

        Gather,

        Travel,

        Boss,
    }
}
