/*
 * Defines the quest book request calls and the controller that issues them. Every method hands a
 * GuidMessage to BaseController.SendRequest together with a short request id, and returns the
 * pending response typed as EmptyMessage. The System.Guid overloads only wrap the id in a new
 * GuidMessage, so both overloads of a call send the same request id.
 */
using System.Threading.Tasks;
using ClientInterface.Internal;
using System;

namespace ClientInterface.Generated
{
    public interface IQuestBookController : IController
    {
        short AcceptQuestId { get; }
        Task<IResponse<EmptyMessage>> AcceptQuest(GuidMessage request);
        short ClaimQuestId { get; }
        Task<IResponse<EmptyMessage>> ClaimQuest(GuidMessage request);
        short AbandonQuestId { get; }
        Task<IResponse<EmptyMessage>> AbandonQuest(GuidMessage request);
        Task<IResponse<EmptyMessage>> AcceptQuest(System.Guid id);
        Task<IResponse<EmptyMessage>> ClaimQuest(System.Guid id);
        Task<IResponse<EmptyMessage>> AbandonQuest(System.Guid id);
    }

    public class QuestBookController : BaseController, IQuestBookController
    {
        /// <summary>
        /// The id is passed unchanged to BaseController.
        /// </summary>
        public QuestBookController(int id) : base(id) { }

        public Task<IResponse<EmptyMessage>> AcceptQuest(GuidMessage request) { return SendRequest<EmptyMessage>(request, AcceptQuestId); }
        public Task<IResponse<EmptyMessage>> ClaimQuest(GuidMessage request) { return SendRequest<EmptyMessage>(request, ClaimQuestId); }
        public Task<IResponse<EmptyMessage>> AbandonQuest(GuidMessage request) { return SendRequest<EmptyMessage>(request, AbandonQuestId); }

        // additional methods
        public Task<IResponse<EmptyMessage>> AcceptQuest( System.Guid id) { return SendRequest<EmptyMessage>(new GuidMessage(id), AcceptQuestId); }
        public Task<IResponse<EmptyMessage>> ClaimQuest( System.Guid id) { return SendRequest<EmptyMessage>(new GuidMessage(id), ClaimQuestId); }
        public Task<IResponse<EmptyMessage>> AbandonQuest( System.Guid id) { return SendRequest<EmptyMessage>(new GuidMessage(id), AbandonQuestId); }


        /// <summary>
        /// Request ids are fixed: accept is 1, claim is 2 and abandon is 3. Each pair of overloads
        /// reads its id here at call time.
        /// </summary>
        public short AcceptQuestId => 1;

        public short ClaimQuestId => 2;

        public short AbandonQuestId => 3;
    }
}
