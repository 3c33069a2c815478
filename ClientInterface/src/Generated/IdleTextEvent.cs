/*
 * Pairs an integer id with a text string in a message and converts it to and from a DTO and bytes.
 * The parameterless constructor registers both fields, and the value constructor chains to it and
 * assigns them.
 */
using ClientInterface;
using ClientInterface.Internal;

namespace ClientInterface.Generated
{
public class IdleTextEvent : ClientInterface.BaseMessage
{
    public ClientInterface.Int32Field Id { get; private set; }
    public ClientInterface.StringField Text { get; private set; }

    public IdleTextEvent()
    {
        RegisterField(Id = new Int32Field("id", 1));
        RegisterField(Text = new StringField("text", 2));
    }

    public IdleTextEvent(int id, string text) : this()
    {
        Id.Value = id;
        // The string is assigned as given, including null or empty. No length or null check
        // happens here.
        Text.Value = text;
    }

    public IdleTextEvent Clone()
    {
        return (IdleTextEvent)InternalClone();
    }

    public IdleTextEventDto ToDto()
    {
        return new IdleTextEventDto
        {
            Id = Id.Value,
            Text = Text.Value
        };
    }

    public static IdleTextEventDto DtoFromByteArray(byte[] state)
    {
        var stream = new System.IO.MemoryStream(state);
        var reader = new ClientInterface.BinaryReaderSerializer(stream, false);
        var msg = new IdleTextEvent();
        msg.Serialize(reader);
        return msg.ToDto();
    }
}

[DtoExtension]
public static class IdleTextEventDtoExtension
{
    public static ClientInterface.Generated.IdleTextEvent ToMessage(this IdleTextEventDto dto)
    {
        // The conversion copies Id and Text straight across, the inverse of the field mapping in
        // ToDto.
        return new ClientInterface.Generated.IdleTextEvent(dto.Id, dto.Text);
    }

    public static byte[] ToByteArray(this IdleTextEventDto dto)
    {
        var memoryStream = new System.IO.MemoryStream();
        var writer = new ClientInterface.BinaryWriterSerializer(memoryStream, false);
        dto.ToMessage().Serialize(writer);
        return memoryStream.ToArray();
    }
}
}
