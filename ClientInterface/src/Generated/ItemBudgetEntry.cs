/*
 * Stores one row of item budget data: an item level, a secondary minimum and a secondary maximum
 * as integers, and a base DPS as a float, with conversions to and from a DTO and bytes. The
 * parameterless constructor registers the four fields as numbers 1 to 4, and the value constructor
 * chains to it and fills them in declaration order. DtoFromByteArray decodes by reading into an
 * empty message. The extension class encodes by rebuilding a message from the DTO and writing it.
 */
using ClientInterface;
using ClientInterface.Internal;

namespace ClientInterface.Generated
{
public class ItemBudgetEntry : ClientInterface.BaseMessage
{
    public ClientInterface.Int32Field ItemLevel { get; private set; }
    public ClientInterface.Int32Field SecondaryMin { get; private set; }
    public ClientInterface.Int32Field SecondaryMax { get; private set; }
    public ClientInterface.FloatField BaseDps { get; private set; }

    public ItemBudgetEntry()
    {
        RegisterField(ItemLevel = new Int32Field("item_level", 1));
        RegisterField(SecondaryMin = new Int32Field("secondary_min", 2));
        RegisterField(SecondaryMax = new Int32Field("secondary_max", 3));
        RegisterField(BaseDps = new FloatField("base_dps", 4));
    }

    /// <summary>
    /// SecondaryMin and SecondaryMax are stored as given. Nothing checks that min is at most max,
    /// so a pair such as 10 and 5 passes through unchanged.
    /// </summary>
    public ItemBudgetEntry(int itemLevel, int secondaryMin, int secondaryMax, float baseDps) : this()
    {
        ItemLevel.Value = itemLevel;
        SecondaryMin.Value = secondaryMin;
        SecondaryMax.Value = secondaryMax;
        BaseDps.Value = baseDps;
    }

    public ItemBudgetEntry Clone()
    {
        return (ItemBudgetEntry)InternalClone();
    }

    public ItemBudgetEntryDto ToDto()
    {
        return new ItemBudgetEntryDto
        {
            ItemLevel = ItemLevel.Value,
            SecondaryMin = SecondaryMin.Value,
            SecondaryMax = SecondaryMax.Value,
            BaseDps = BaseDps.Value
        };
    }

    public static ItemBudgetEntryDto DtoFromByteArray(byte[] state)
    {
        var stream = new System.IO.MemoryStream(state);
        var reader = new ClientInterface.BinaryReaderSerializer(stream, false);
        var msg = new ItemBudgetEntry();
        msg.Serialize(reader);
        return msg.ToDto();
    }
}

[DtoExtension]
public static class ItemBudgetEntryDtoExtension
{
    public static ClientInterface.Generated.ItemBudgetEntry ToMessage(this ItemBudgetEntryDto dto)
    {
        // BaseDps stays a float in both directions, so the DTO conversion does no rounding to int.
        return new ClientInterface.Generated.ItemBudgetEntry(dto.ItemLevel, dto.SecondaryMin, dto.SecondaryMax, dto.BaseDps);
    }

    public static byte[] ToByteArray(this ItemBudgetEntryDto dto)
    {
        var memoryStream = new System.IO.MemoryStream();
        var writer = new ClientInterface.BinaryWriterSerializer(memoryStream, false);
        dto.ToMessage().Serialize(writer);
        return memoryStream.ToArray();
    }
}
}
