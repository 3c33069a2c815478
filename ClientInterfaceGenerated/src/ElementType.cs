/*
 * Eight element kinds, with Physical at 0 through Chaos at 7.
 */
namespace ClientInterface.Generated {
    public enum ElementType {
        Physical,

        Fire,

        Water,

        Nature,

        Arcane,

        Shadow,

        Light,

        Chaos,
    }
}
