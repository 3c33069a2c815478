/*
 * Wraps one 32-bit integer as a message, registered as field 1 under the name "integer". It offers
 * the same DTO and byte-array conversions as the other messages in these files.
 */
using ClientInterface;
using ClientInterface.Internal;

namespace ClientInterface.Generated
{
public class IntMessage : ClientInterface.BaseMessage
{
    public ClientInterface.Int32Field Integer { get; private set; }

    public IntMessage()
    {
        RegisterField(Integer = new Int32Field("integer", 1));
    }

    /// <summary>
    /// Chaining to this() creates and registers the Integer field before its Value is set. Without
    /// the chain, Integer would still be null here.
    /// </summary>
    public IntMessage(int integer) : this()
    {
        Integer.Value = integer;
    }

    public IntMessage Clone()
    {
        return (IntMessage)InternalClone();
    }

    public IntMessageDto ToDto()
    {
        return new IntMessageDto
        {
            Integer = Integer.Value
        };
    }

    /// <summary>
    /// Decoding wraps the caller's bytes in a MemoryStream and hands a reader over it to a fresh
    /// message's Serialize. The filled message is then projected with ToDto.
    /// </summary>
    public static IntMessageDto DtoFromByteArray(byte[] state)
    {
        var stream = new System.IO.MemoryStream(state);
        var reader = new ClientInterface.BinaryReaderSerializer(stream, false);
        var msg = new IntMessage();
        msg.Serialize(reader);
        return msg.ToDto();
    }
}

[DtoExtension]
public static class IntMessageDtoExtension
{
    public static ClientInterface.Generated.IntMessage ToMessage(this IntMessageDto dto)
    {
        return new ClientInterface.Generated.IntMessage(dto.Integer);
    }

    public static byte[] ToByteArray(this IntMessageDto dto)
    {
        var memoryStream = new System.IO.MemoryStream();
        var writer = new ClientInterface.BinaryWriterSerializer(memoryStream, false);
        dto.ToMessage().Serialize(writer);
        return memoryStream.ToArray();
    }
}
}
