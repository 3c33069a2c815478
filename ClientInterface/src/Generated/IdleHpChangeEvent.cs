/*
 * Carries a hit-point update as three integers (current, change and maximum) and converts it to
 * and from a DTO and a byte array. The parameterless constructor registers the fields first, and
 * the value constructor chains to it and assigns them in field order. The static DtoFromByteArray
 * and the extension ToByteArray are inverse paths through Serialize.
 */
using ClientInterface;
using ClientInterface.Internal;

namespace ClientInterface.Generated
{
public class IdleHpChangeEvent : ClientInterface.BaseMessage
{
    public ClientInterface.Int32Field Hp { get; private set; }
    public ClientInterface.Int32Field Delta { get; private set; }
    public ClientInterface.Int32Field MaxHp { get; private set; }

    public IdleHpChangeEvent()
    {
        RegisterField(Hp = new Int32Field("hp", 1));
        RegisterField(Delta = new Int32Field("delta", 2));
        RegisterField(MaxHp = new Int32Field("max_hp", 3));
    }

    /// <summary>
    /// The three values are set independently. Nothing here checks, for example, that Hp does not
    /// exceed MaxHp or that Delta matches an earlier Hp.
    /// </summary>
    public IdleHpChangeEvent(int hp, int delta, int maxHp) : this()
    {
        Hp.Value = hp;
        Delta.Value = delta;
        MaxHp.Value = maxHp;
    }

    public IdleHpChangeEvent Clone()
    {
        return (IdleHpChangeEvent)InternalClone();
    }

    public IdleHpChangeEventDto ToDto()
    {
        return new IdleHpChangeEventDto
        {
            Hp = Hp.Value,
            Delta = Delta.Value,
            MaxHp = MaxHp.Value
        };
    }

    public static IdleHpChangeEventDto DtoFromByteArray(byte[] state)
    {
        var stream = new System.IO.MemoryStream(state);
        var reader = new ClientInterface.BinaryReaderSerializer(stream, false);
        var msg = new IdleHpChangeEvent();
        msg.Serialize(reader);
        return msg.ToDto();
    }
}

[DtoExtension]
public static class IdleHpChangeEventDtoExtension
{
    public static ClientInterface.Generated.IdleHpChangeEvent ToMessage(this IdleHpChangeEventDto dto)
    {
        return new ClientInterface.Generated.IdleHpChangeEvent(dto.Hp, dto.Delta, dto.MaxHp);
    }

    public static byte[] ToByteArray(this IdleHpChangeEventDto dto)
    {
        var memoryStream = new System.IO.MemoryStream();
        var writer = new ClientInterface.BinaryWriterSerializer(memoryStream, false);
        // ToMessage builds a temporary message only so that Serialize can write its fields into
        // memoryStream. ToArray then returns a copy of the bytes written.
        dto.ToMessage().Serialize(writer);
        return memoryStream.ToArray();
    }
}
}
