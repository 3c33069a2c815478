/*
 * Item kinds valued 0 to 2, then 4 and 5; no member takes 3.
 */
namespace ClientInterface.Generated {
    public enum ItemType {
        EquipmentItem,

        ReputationItem,

        ConsumableItem,

        MaterialItem = 4,

        QuestItem = 5,
    }
}
