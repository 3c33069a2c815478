using System.Threading.Tasks;

namespace ClientInterface.Generated
{
    /// <summary>
    /// Quest requests, each taking the quest's Guid.
    /// </summary>
    public interface IQuestBookController : IController
    {
        Task<IResponse<EmptyMessage>> AcceptQuest(GuidMessage request);
        Task<IResponse<EmptyMessage>> ClaimQuest(GuidMessage request);
        Task<IResponse<EmptyMessage>> AbandonQuest(GuidMessage request);
        Task<IResponse<EmptyMessage>> AcceptQuest(System.Guid id);
        Task<IResponse<EmptyMessage>> ClaimQuest(System.Guid id);
        Task<IResponse<EmptyMessage>> AbandonQuest(System.Guid id);

        /// <summary>
        /// Request ids for the quest methods.
        /// </summary>
        short AcceptQuestId { get; }
        short ClaimQuestId { get; }
        short AbandonQuestId { get; }
    }
}
