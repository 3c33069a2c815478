/*
 * Debug requests: add gold, gems or experience by an integer, broadcast a server message, give an
 * item by mob level, rarity and slot, and sell all items. Each returns a task of an empty-message
 * response and comes as a request-message overload plus a plain-values one.
 */
using System.Threading.Tasks;

namespace ClientInterface.Generated
{
    public interface IDebugController : IController
    {
        Task<IResponse<EmptyMessage>> AddGold(IntMessage request);
        Task<IResponse<EmptyMessage>> AddGems(IntMessage request);
        Task<IResponse<EmptyMessage>> AddXp(IntMessage request);
        Task<IResponse<EmptyMessage>> BroadcastServerMessage(StringMessage request);
        Task<IResponse<EmptyMessage>> GiveItem(DebugItemRequest request);
        Task<IResponse<EmptyMessage>> SellAllItems(EmptyMessage request);
        Task<IResponse<EmptyMessage>> AddGold(int integer);
        Task<IResponse<EmptyMessage>> AddGems(int integer);
        Task<IResponse<EmptyMessage>> AddXp(int integer);
        Task<IResponse<EmptyMessage>> BroadcastServerMessage(string msg);
        Task<IResponse<EmptyMessage>> GiveItem(int mobLevel, Rarity rarity, ItemSlot itemSlot);
        Task<IResponse<EmptyMessage>> SellAllItems();

        /// <summary>
        /// Each short id property pairs by name with one operation.
        /// </summary>
        short AddGoldId { get; }
        short AddGemsId { get; }
        short AddXpId { get; }
        short BroadcastServerMessageId { get; }
        short GiveItemId { get; }
        short SellAllItemsId { get; }
    }
}
