/*
 * Defines the nested entry used in IdleGameHistory's item list: a rarity, an item type and a
 * count, with conversions to and from a DTO and a byte array. The parameterless constructor
 * registers both enum fields and the integer, and the value constructor calls it before assigning.
 * Decoding goes from bytes to an empty message, through Serialize with a reader, to ToDto.
 * Encoding goes from the DTO through ToMessage and Serialize with a writer to the stream's bytes.
 */
using ClientInterface;
using ClientInterface.Internal;

namespace ClientInterface.Generated
{
public class IdleGameHistoryItemCount : ClientInterface.BaseMessage
{
    public ClientInterface.EnumField<Rarity> Rarity { get; private set; }
    public ClientInterface.EnumField<ItemType> ItemType { get; private set; }
    public ClientInterface.Int32Field Count { get; private set; }

    public IdleGameHistoryItemCount()
    {
        RegisterField(Rarity = new EnumField<Rarity>("rarity", 1));
        RegisterField(ItemType = new EnumField<ItemType>("item_type", 2));
        RegisterField(Count = new Int32Field("count", 3));
    }

    public IdleGameHistoryItemCount(Rarity rarity, ItemType itemType, int count) : this()
    {
        Rarity.Value = rarity;
        ItemType.Value = itemType;
        Count.Value = count;
    }

    /// <summary>
    /// Clone casts InternalClone's result back to this type, so it relies on InternalClone
    /// returning an instance of the same runtime class.
    /// </summary>
    public IdleGameHistoryItemCount Clone()
    {
        return (IdleGameHistoryItemCount)InternalClone();
    }

    public IdleGameHistoryItemCountDto ToDto()
    {
        return new IdleGameHistoryItemCountDto
        {
            Rarity = Rarity.Value,
            ItemType = ItemType.Value,
            Count = Count.Value
        };
    }

    public static IdleGameHistoryItemCountDto DtoFromByteArray(byte[] state)
    {
        var stream = new System.IO.MemoryStream(state);
        var reader = new ClientInterface.BinaryReaderSerializer(stream, false);
        var msg = new IdleGameHistoryItemCount();
        msg.Serialize(reader);
        return msg.ToDto();
    }
}

[DtoExtension]
public static class IdleGameHistoryItemCountDtoExtension
{
    public static ClientInterface.Generated.IdleGameHistoryItemCount ToMessage(this IdleGameHistoryItemCountDto dto)
    {
        // This type has no collections, so the conversion is a direct field-by-field copy with no
        // null handling.
        return new ClientInterface.Generated.IdleGameHistoryItemCount(dto.Rarity, dto.ItemType, dto.Count);
    }

    public static byte[] ToByteArray(this IdleGameHistoryItemCountDto dto)
    {
        var memoryStream = new System.IO.MemoryStream();
        var writer = new ClientInterface.BinaryWriterSerializer(memoryStream, false);
        dto.ToMessage().Serialize(writer);
        return memoryStream.ToArray();
    }
}
}
