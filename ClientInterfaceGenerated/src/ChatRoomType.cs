/*
 * Chat room scopes (global, zone or guild), valued 0 to 2.
 */
namespace ClientInterface.Generated {
    public enum ChatRoomType {
        Global,

        Zone,

        Guild,
    }
}
