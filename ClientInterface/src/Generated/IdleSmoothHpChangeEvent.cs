/*
 * Describes a gradual hit-point change from one integer value to another, ending at a given
 * DateTime, with conversions to a DTO and to bytes. The parameterless constructor registers the
 * fields as numbers 1 to 3, and the value constructor runs it before setting them. Decoding reads
 * bytes into a new message and projects it to a DTO. Encoding rebuilds a message from the DTO and
 * writes it.
 */
using ClientInterface;
using ClientInterface.Internal;

namespace ClientInterface.Generated
{
public class IdleSmoothHpChangeEvent : ClientInterface.BaseMessage
{
    public ClientInterface.Int32Field FromHp { get; private set; }
    public ClientInterface.Int32Field ToHp { get; private set; }
    public ClientInterface.DateTimeField EndTime { get; private set; }

    public IdleSmoothHpChangeEvent()
    {
        RegisterField(FromHp = new Int32Field("from_hp", 1));
        RegisterField(ToHp = new Int32Field("to_hp", 2));
        RegisterField(EndTime = new DateTimeField("end_time", 3));
    }

    /// <summary>
    /// Only an end time is stored, with no start time or duration. FromHp may be above or below
    /// ToHp, for example 80 to 50 or 50 to 80, because no ordering is checked.
    /// </summary>
    public IdleSmoothHpChangeEvent(int fromHp, int toHp, System.DateTime endTime) : this()
    {
        FromHp.Value = fromHp;
        ToHp.Value = toHp;
        EndTime.Value = endTime;
    }

    public IdleSmoothHpChangeEvent Clone()
    {
        return (IdleSmoothHpChangeEvent)InternalClone();
    }

    public IdleSmoothHpChangeEventDto ToDto()
    {
        return new IdleSmoothHpChangeEventDto
        {
            FromHp = FromHp.Value,
            ToHp = ToHp.Value,
            EndTime = EndTime.Value
        };
    }

    public static IdleSmoothHpChangeEventDto DtoFromByteArray(byte[] state)
    {
        var stream = new System.IO.MemoryStream(state);
        var reader = new ClientInterface.BinaryReaderSerializer(stream, false);
        var msg = new IdleSmoothHpChangeEvent();
        msg.Serialize(reader);
        return msg.ToDto();
    }
}

[DtoExtension]
public static class IdleSmoothHpChangeEventDtoExtension
{
    public static ClientInterface.Generated.IdleSmoothHpChangeEvent ToMessage(this IdleSmoothHpChangeEventDto dto)
    {
        // Argument order must match the constructor: FromHp, then ToHp, then EndTime. Swapping the
        // two ints would compile and exchange the values silently.
        return new ClientInterface.Generated.IdleSmoothHpChangeEvent(dto.FromHp, dto.ToHp, dto.EndTime);
    }

    public static byte[] ToByteArray(this IdleSmoothHpChangeEventDto dto)
    {
        var memoryStream = new System.IO.MemoryStream();
        var writer = new ClientInterface.BinaryWriterSerializer(memoryStream, false);
        dto.ToMessage().Serialize(writer);
        return memoryStream.ToArray();
    }
}
}
