/*
 * Pairs an item category with a size, both plain 32-bit integers, in a message, and converts it to
 * and from a DTO and bytes. The parameterless constructor registers the fields, and the value
 * constructor runs it first.
 */
using ClientInterface;
using ClientInterface.Internal;

namespace ClientInterface.Generated
{
public class InventorySize : ClientInterface.BaseMessage
{
    /// <summary>
    /// ItemCategory is an Int32Field, not an enum field, so any int can be stored and is copied
    /// unchanged through ToDto and ToMessage.
    /// </summary>
    public ClientInterface.Int32Field ItemCategory { get; private set; }
    public ClientInterface.Int32Field Size { get; private set; }

    public InventorySize()
    {
        RegisterField(ItemCategory = new Int32Field("item_category", 1));
        RegisterField(Size = new Int32Field("size", 2));
    }

    public InventorySize(int itemCategory, int size) : this()
    {
        ItemCategory.Value = itemCategory;
        Size.Value = size;
    }

    public InventorySize Clone()
    {
        return (InventorySize)InternalClone();
    }

    public InventorySizeDto ToDto()
    {
        return new InventorySizeDto
        {
            ItemCategory = ItemCategory.Value,
            Size = Size.Value
        };
    }

    public static InventorySizeDto DtoFromByteArray(byte[] state)
    {
        var stream = new System.IO.MemoryStream(state);
        var reader = new ClientInterface.BinaryReaderSerializer(stream, false);
        var msg = new InventorySize();
        msg.Serialize(reader);
        return msg.ToDto();
    }
}

[DtoExtension]
public static class InventorySizeDtoExtension
{
    public static ClientInterface.Generated.InventorySize ToMessage(this InventorySizeDto dto)
    {
        // Argument order must match the constructor, with category before size. Both are ints, so
        // swapping them would compile and exchange the values silently.
        return new ClientInterface.Generated.InventorySize(dto.ItemCategory, dto.Size);
    }

    public static byte[] ToByteArray(this InventorySizeDto dto)
    {
        var memoryStream = new System.IO.MemoryStream();
        var writer = new ClientInterface.BinaryWriterSerializer(memoryStream, false);
        dto.ToMessage().Serialize(writer);
        return memoryStream.ToArray();
    }
}
}
