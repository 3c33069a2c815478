/*
 * Guild roles valued from 0 (Recruit) to 3 (Leader).
 */
namespace ClientInterface.Generated {
    public enum GuildMemberRole {
        Recruit,

        Member,

        Officer,

        Leader,
    }
}
