/*
 * Chat requests a client can make, each returning a task of a typed response and offered as a
 * request-message overload or a plain-values one, with a short id.
 */
using System.Threading.Tasks;

namespace ClientInterface.Generated
{
    public interface IChatController : IController
    {
        Task<IResponse<EmptyMessage>> SendMessage(SendChatMessageRequest request);
        Task<IResponse<HeroPublicProfile>> GetSenderInfo(GuidMessage request);
        Task<IResponse<EmptyMessage>> SendMessage(System.Guid chatId, string chatMessage, System.Collections.Generic.List<ChatMessageAttachment> attachments);
        Task<IResponse<HeroPublicProfile>> GetSenderInfo(System.Guid id);

        short SendMessageId { get; }
        short GetSenderInfoId { get; }
    }
}
