/*
 * Nine sorting and filtering steps for choosing targets, with SortLeftRight at 0 through
 * FilterFirstTarget at 8.
 */
namespace ClientInterface.Generated {
    public enum TargetingOperation {
        SortLeftRight,

        FilterOwnTeam,

        FilterOtherTeam,

        FilterSelf,

        SortRandom,

        FilterExclusiveTarget,

        SortMostAbsoluteHealthRemaining,

        SortMostRelativeHealthRemaining,

        FilterFirstTarget,
    }
}
