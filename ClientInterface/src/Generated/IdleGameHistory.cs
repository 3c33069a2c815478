/*
 * Defines a summary message holding a start time, four 32-bit counters and a list of nested
 * per-item counts, plus conversions between the message, a plain DTO and a byte array. The
 * parameterless constructor registers the six fields, and the value constructor chains to it
 * before filling them. Bytes become a DTO by reading into a fresh message and calling ToDto. A DTO
 * becomes bytes by building a message with ToMessage and writing it. The nested list is converted
 * element by element through IdleGameHistoryItemCount's own ToDto and ToMessage.
 */
using System.Collections.Generic;
using System.Linq;
using ClientInterface;
using ClientInterface.Internal;

namespace ClientInterface.Generated
{
public class IdleGameHistory : ClientInterface.BaseMessage
{
    public ClientInterface.DateTimeField FromTime { get; private set; }
    public ClientInterface.Int32Field Deaths { get; private set; }
    public ClientInterface.Int32Field Kills { get; private set; }
    public ClientInterface.Int32Field Xp { get; private set; }
    public ClientInterface.Int32Field Gold { get; private set; }
    public ClientInterface.RepeatedMessageField<IdleGameHistoryItemCount> ItemCount { get; private set; }

    public IdleGameHistory()
    {
        // Each field is created with a snake_case name and a fixed number, then passed to
        // RegisterField. The properties are assigned only here, since their setters are private.
        RegisterField(FromTime = new DateTimeField("from_time", 1));
        RegisterField(Deaths = new Int32Field("deaths", 2));
        RegisterField(Kills = new Int32Field("kills", 3));
        RegisterField(Xp = new Int32Field("xp", 4));
        RegisterField(Gold = new Int32Field("gold", 5));
        RegisterField(ItemCount = new RepeatedMessageField<IdleGameHistoryItemCount>("item_count", 6));
    }

    /// <summary>
    /// The call to this() must run first: until it runs, every field property is null, so the Value
    /// assignments below would throw.
    /// </summary>
    public IdleGameHistory(System.DateTime fromTime, int deaths, int kills, int xp, int gold, List<IdleGameHistoryItemCount> itemCount) : this()
    {
        FromTime.Value = fromTime;
        Deaths.Value = deaths;
        Kills.Value = kills;
        Xp.Value = xp;
        Gold.Value = gold;
        ItemCount.Value = itemCount;
    }

    public IdleGameHistory Clone()
    {
        return (IdleGameHistory)InternalClone();
    }

    public IdleGameHistoryDto ToDto()
    {
        // A null ItemCount list stays null in the DTO instead of becoming empty. Otherwise each
        // nested message is converted in order, so a list of 3 yields a new list of 3 DTOs.
        return new IdleGameHistoryDto
        {
            FromTime = FromTime.Value,
            Deaths = Deaths.Value,
            Kills = Kills.Value,
            Xp = Xp.Value,
            Gold = Gold.Value,
            ItemCount = ItemCount.Value?.Select(v => v.ToDto()).ToList()
        };
    }

    public static IdleGameHistoryDto DtoFromByteArray(byte[] state)
    {
        var stream = new System.IO.MemoryStream(state);
        var reader = new ClientInterface.BinaryReaderSerializer(stream, false);
        var msg = new IdleGameHistory();
        msg.Serialize(reader);
        return msg.ToDto();
    }
}

[DtoExtension]
public static class IdleGameHistoryDtoExtension
{
    public static ClientInterface.Generated.IdleGameHistory ToMessage(this IdleGameHistoryDto dto)
    {
        // The same null rule holds in reverse: a null dto.ItemCount reaches the constructor as
        // null, not as an empty list.
        return new ClientInterface.Generated.IdleGameHistory(dto.FromTime, dto.Deaths, dto.Kills, dto.Xp, dto.Gold, dto.ItemCount?.Select(v => v.ToMessage()).ToList());
    }

    public static byte[] ToByteArray(this IdleGameHistoryDto dto)
    {
        var memoryStream = new System.IO.MemoryStream();
        var writer = new ClientInterface.BinaryWriterSerializer(memoryStream, false);
        dto.ToMessage().Serialize(writer);
        return memoryStream.ToArray();
    }
}
}
