/*
 * Read-only chat room state for global, zone and guild.
 */
namespace ClientInterface.Generated
{
    public interface IChatView : IView
    {
        MessageField<ChatRoom> Global { get; }
        MessageField<ChatRoom> Zone { get; }
        MessageField<ChatRoom> Guild { get; }
    }
}
