/*
 * Quest states valued 0 to 3: available, ongoing, expired, completed.
 */
namespace ClientInterface.Generated {
    public enum QuestStatus {
        Available,

        Ongoing,

        Expired,

        Completed,
    }
}
