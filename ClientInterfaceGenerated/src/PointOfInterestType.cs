/*
 * Point-of-interest kinds, with UnknownPoi at 0 through Travel at 7.
 */
namespace ClientInterface.Generated {
    public enum PointOfInterestType {
        UnknownPoi,

        Quest,

        Dungeon,

        Town,

        Merchant,

        Monster,

        Info,

        Travel,
    }
}
