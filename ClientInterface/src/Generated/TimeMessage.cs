/*
 * Wraps a single DateTime field as a message, with conversions to and from TimeMessageDto and byte
 * arrays. Decoding serializes into an empty message through a reader serializer and calls ToDto.
 * Encoding builds a message with ToMessage and serializes it through a writer serializer.
 * TimeController returns this type as the response to its GetServerTime request.
 */
namespace ClientInterface.Generated
{
    using ClientInterface;
    
public class TimeMessage : BaseMessage
{
    public DateTimeField Time {get; private set;}

    /// <summary>
    /// Registers the time as field number 1. The parameterized constructor chains here before it
    /// sets the value.
    /// </summary>
    public  TimeMessage()
    {
        {
            RegisterField(Time = new DateTimeField("time", 1));
        }
    }

    /// <summary>
    /// The DateTime is stored exactly as given, with no conversion of its Kind.
    /// </summary>
    public TimeMessage(System.DateTime time) : this()
    {
        this.Time.Value = time;
    }

    public TimeMessage Clone()
    {
        return (TimeMessage)InternalClone();
    }
    
    /// <summary>
    /// Copies the stored DateTime value into the DTO.
    /// </summary>
    public TimeMessageDto ToDto()
    {
        return new TimeMessageDto()
        {
            Time = Time.Value,
        };
    }
    public static TimeMessageDto DtoFromByteArray(byte[] state)
    {
        var stream = new System.IO.MemoryStream(state);
        var serializer = new BinaryReaderSerializer(stream, false);
        var msg = new TimeMessage();
        msg.Serialize(serializer);
        return msg.ToDto();
    }
}
}
namespace ClientInterface.Generated
{
    [global::ClientInterface.Internal.DtoExtension]
    public static class TimeMessageDtoExtension
    {
        /// <summary>
        /// Rebuilds the message from the DTO's single time value.
        /// </summary>
        public static TimeMessage ToMessage(this TimeMessageDto dto)
            => new TimeMessage(

                dto.Time
            );    
        /// <summary>
        /// The bytes returned are whatever Serialize wrote into the memory stream for the rebuilt
        /// message.
        /// </summary>
        public static byte[] ToByteArray(this TimeMessageDto dto)
        {
            var stream = new System.IO.MemoryStream();
            var serializer = new BinaryWriterSerializer(stream, false);
            dto.ToMessage().Serialize(serializer);
            return stream.ToArray();
        }
    }
}
