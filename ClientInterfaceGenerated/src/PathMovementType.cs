/*
 * Ways of moving along a path, with Normal at 0 through Flight at 4.
 */
namespace ClientInterface.Generated {
    public enum PathMovementType {
        Normal,

        Boat,

        Teleport,

        Busy,

        Flight,
    }
}
