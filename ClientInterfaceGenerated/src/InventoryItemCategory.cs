/*
 * Splits inventory items into equipment and resources, valued 0 and 1.
 */
namespace ClientInterface.Generated {
    public enum InventoryItemCategory {
        Equipment,

        Resources,
    }
}
