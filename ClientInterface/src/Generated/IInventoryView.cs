/*
 * Exposes the inventory storage and a repeated list of inventory sizes.
 */
namespace ClientInterface.Generated
{
    public interface IInventoryView : IView
    {
        MessageField<InventoryStorage> Storage { get; }
        RepeatedMessageField<InventorySize> InventorySizes { get; }
    }
}
