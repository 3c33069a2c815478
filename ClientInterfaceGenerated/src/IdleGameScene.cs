/*
 * Twelve idle game scenes, with Recover at 0 through Limbo at 11.
 */
namespace ClientInterface.Generated {
    public enum IdleGameScene {
        Recover,

        Dead,

        Fatigued,

        Search,

        Dungeon,

        Combat,

        Fishing,

        Mining,

        Herbing,

        Waiting,

        Gambling,

        Limbo,
    }
}
