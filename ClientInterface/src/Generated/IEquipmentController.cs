/*
 * Requests to equip or unequip an item by Guid, given as a GuidMessage or a plain Guid, each
 * answered with an empty-message response.
 */
using System.Threading.Tasks;

namespace ClientInterface.Generated
{
    public interface IEquipmentController : IController
    {
        Task<IResponse<EmptyMessage>> EquipItem(GuidMessage request);
        Task<IResponse<EmptyMessage>> UnequipItem(GuidMessage request);
        Task<IResponse<EmptyMessage>> EquipItem(System.Guid id);
        Task<IResponse<EmptyMessage>> UnequipItem(System.Guid id);

        short EquipItemId { get; }
        short UnequipItemId { get; }
    }
}
