/*
 * Holds a list of Item messages and a list of locked item Guids, and converts between this
 * message, its DTO and bytes. Items are converted element by element through Item's ToDto and
 * ToMessage, while the Guid list is copied as it is.
 */
using System.Collections.Generic;
using System.Linq;
using ClientInterface;
using ClientInterface.Internal;

namespace ClientInterface.Generated
{
public class InventoryStorage : ClientInterface.BaseMessage
{
    public ClientInterface.RepeatedMessageField<Item> Items { get; private set; }
    /// <summary>
    /// Nothing here requires the locked ids to appear among the ids in Items, and nothing forbids
    /// duplicates.
    /// </summary>
    public ClientInterface.RepeatedGuidField LockedItemIds { get; private set; }

    public InventoryStorage()
    {
        RegisterField(Items = new RepeatedMessageField<Item>("items", 1));
        RegisterField(LockedItemIds = new RepeatedGuidField("locked_item_ids", 2));
    }

    public InventoryStorage(List<Item> items, List<System.Guid> lockedItemIds) : this()
    {
        Items.Value = items;
        LockedItemIds.Value = lockedItemIds;
    }

    public InventoryStorage Clone()
    {
        return (InventoryStorage)InternalClone();
    }

    /// <summary>
    /// Both lists keep null as null. When a list is present, ToList builds a new one, so the DTO
    /// never shares a list instance with the message. For example, 2 items and 1 locked id give new
    /// lists of 2 DTOs and 1 Guid.
    /// </summary>
    public InventoryStorageDto ToDto()
    {
        return new InventoryStorageDto
        {
            Items = Items.Value?.Select(v => v.ToDto()).ToList(),
            LockedItemIds = LockedItemIds.Value?.ToList()
        };
    }

    public static InventoryStorageDto DtoFromByteArray(byte[] state)
    {
        var stream = new System.IO.MemoryStream(state);
        var reader = new ClientInterface.BinaryReaderSerializer(stream, false);
        var msg = new InventoryStorage();
        msg.Serialize(reader);
        return msg.ToDto();
    }
}

[DtoExtension]
public static class InventoryStorageDtoExtension
{
    public static ClientInterface.Generated.InventoryStorage ToMessage(this InventoryStorageDto dto)
    {
        // The reverse conversion also builds fresh lists, so later changes to the DTO's own lists
        // do not reach the lists passed to the message.
        return new ClientInterface.Generated.InventoryStorage(dto.Items?.Select(v => v.ToMessage()).ToList(), dto.LockedItemIds?.ToList());
    }

    public static byte[] ToByteArray(this InventoryStorageDto dto)
    {
        var memoryStream = new System.IO.MemoryStream();
        var writer = new ClientInterface.BinaryWriterSerializer(memoryStream, false);
        dto.ToMessage().Serialize(writer);
        return memoryStream.ToArray();
    }
}
}
