/*
 * Inventory requests: adding an item, removing an amount of an item by Guid, selling items by
 * category and rarities, selling one item at a price, and locking or unlocking an item by Guid.
 * Each returns a task of an empty-message response, comes as a message or plain-values overload,
 * and has a short id.
 */
using System.Threading.Tasks;

namespace ClientInterface.Generated
{
    public interface IInventoryController : IController
    {
        Task<IResponse<EmptyMessage>> AddItem(ItemMessage request);
        Task<IResponse<EmptyMessage>> RemoveItem(RemoveItemInfo request);
        Task<IResponse<EmptyMessage>> SellItems(SellInfo request);
        Task<IResponse<EmptyMessage>> SellItem(SellItemInfo request);
        Task<IResponse<EmptyMessage>> LockItem(GuidMessage request);
        Task<IResponse<EmptyMessage>> UnlockItem(GuidMessage request);
        Task<IResponse<EmptyMessage>> AddItem(Item item);
        Task<IResponse<EmptyMessage>> RemoveItem(System.Guid itemId, int amount);
        /// <summary>
        /// Rarities travel as plain integers here, not as the Rarity enum.
        /// </summary>
        Task<IResponse<EmptyMessage>> SellItems(InventoryItemCategory category, System.Collections.Generic.List<int> raritiesToSell);
        Task<IResponse<EmptyMessage>> SellItem(System.Guid uniqueItemId, int price);
        Task<IResponse<EmptyMessage>> LockItem(System.Guid id);
        Task<IResponse<EmptyMessage>> UnlockItem(System.Guid id);

        short AddItemId { get; }
        short RemoveItemId { get; }
        short SellItemsId { get; }
        short SellItemId { get; }
        short LockItemId { get; }
        short UnlockItemId { get; }
    }
}
