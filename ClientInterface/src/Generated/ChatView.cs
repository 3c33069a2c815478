/*
 * Declares a view holding three chat room message fields, global, zone and guild, registered in
 * that order with numbers 1 to 3, while the local id is handed to BaseView.
 */
namespace ClientInterface.Generated {
	//
	//	ChatView
	//
	public class ChatView : BaseView, IChatView {
		public const int InternalTypeId = 1;
		public MessageField<ChatRoom> Global { get; private set; }
		public MessageField<ChatRoom> Zone { get; private set; }
		public MessageField<ChatRoom> Guild { get; private set; }
		public ChatView (int localId) : base(localId) {
			RegisterField(Global = new MessageField<ChatRoom>("global", 1));
			RegisterField(Zone = new MessageField<ChatRoom>("zone", 2));
			RegisterField(Guild = new MessageField<ChatRoom>("guild", 3));
		}
	}
}
