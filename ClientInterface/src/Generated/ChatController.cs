/*
 * Exposes two chat calls, each sent through SendRequest with its own short id: 1 for SendMessage
 * and 2 for GetSenderInfo. Each call has one form that takes a ready request message and another
 * that builds that message from plain values.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ClientInterface;

namespace ClientInterface.Generated {
    public class ChatController : BaseController, IChatController {

        public ChatController(int id) : base(id) {}

        public short SendMessageId { get { return 1; } }


        public short GetSenderInfoId { get { return 2; } }


        public Task<IResponse<EmptyMessage>> SendMessage(SendChatMessageRequest request) {
            return this.SendRequest<EmptyMessage>(request, SendMessageId);
        }

        public Task<IResponse<HeroPublicProfile>> GetSenderInfo(GuidMessage request) {
            return this.SendRequest<HeroPublicProfile>(request, GetSenderInfoId);
        }

        /// <summary>
        /// Builds the SendChatMessageRequest from its parts and sends it under the same id as the
        /// overload that takes a message.
        /// </summary>
        public Task<IResponse<EmptyMessage>> SendMessage(Guid chatId, string chatMessage, List<ChatMessageAttachment> attachments) {
            return this.SendRequest<EmptyMessage>(new SendChatMessageRequest(chatId, chatMessage, attachments), SendMessageId);
        }

        public Task<IResponse<HeroPublicProfile>> GetSenderInfo(Guid id) {
            return this.SendRequest<HeroPublicProfile>(new GuidMessage(id), GetSenderInfoId);
        }

    }


}
