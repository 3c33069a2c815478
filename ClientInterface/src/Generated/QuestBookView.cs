/*
 * A view with two repeated QuestState fields: current quests as number 1 and available quests as
 * number 2. Its InternalTypeId of 17 hides the base constant through new.
 */
using ClientInterface;
using ClientInterface.Internal;

namespace ClientInterface.Generated
{
    public class QuestBookView : BaseView, IQuestBookView
    {
        public new const int InternalTypeId = 17;
        
        public RepeatedMessageField<QuestState> CurrentQuests { get; private set; }
        public RepeatedMessageField<QuestState> AvailableQuests { get; private set; }

        public QuestBookView(int localId) : base(localId)
        {
            RegisterField(CurrentQuests = new RepeatedMessageField<QuestState>("current_quests", 1));
            RegisterField(AvailableQuests = new RepeatedMessageField<QuestState>("available_quests", 2));
        }
    }
}
