namespace ClientInterface.Generated {
    /// <summary>
    /// Weapon kinds, with None as the default value 0.
    /// </summary>
    public enum WeaponType : int {
        None,

        Bow,

        Sword,

        Axe,

        Dagger,

        Mace,

        Gun,

        Staff,
    }
}
