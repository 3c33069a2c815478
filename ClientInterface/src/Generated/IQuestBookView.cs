/*
 * Exposes current and available quests, both as repeated QuestState fields.
 */
namespace ClientInterface.Generated
{
    public interface IQuestBookView : IView
    {
        RepeatedMessageField<QuestState> CurrentQuests { get; }
        RepeatedMessageField<QuestState> AvailableQuests { get; }
    }
}
