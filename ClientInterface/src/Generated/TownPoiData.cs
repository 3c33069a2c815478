/*
 * Defines a message with no fields, yet it still supports cloning, DTO conversion and byte
 * encoding like the other message types. Decoding still runs Serialize with a reader serializer
 * over the given bytes before it returns an empty DTO.
 */
namespace ClientInterface.Generated
{
    using ClientInterface;
    
public class TownPoiData : BaseMessage
{

    /// <summary>
    /// Registers nothing, so the message carries no field data.
    /// </summary>
    public  TownPoiData()
    {
        {
        }
    }


    public TownPoiData Clone()
    {
        return (TownPoiData)InternalClone();
    }
    
    public TownPoiDataDto ToDto()
    {
        return new TownPoiDataDto()
        {
        };
    }
    /// <summary>
    /// The bytes are still passed through Serialize, so the serializer sees them even though no
    /// fields exist to receive values.
    /// </summary>
    public static TownPoiDataDto DtoFromByteArray(byte[] state)
    {
        var stream = new System.IO.MemoryStream(state);
        var serializer = new BinaryReaderSerializer(stream, false);
        var msg = new TownPoiData();
        msg.Serialize(serializer);
        return msg.ToDto();
    }
}
}
namespace ClientInterface.Generated
{
    [global::ClientInterface.Internal.DtoExtension]
    public static class TownPoiDataDtoExtension
    {
        /// <summary>
        /// Ignores the DTO's contents and returns a new message, since there are no fields to copy.
        /// </summary>
        public static TownPoiData ToMessage(this TownPoiDataDto dto)
            => new TownPoiData();    
        public static byte[] ToByteArray(this TownPoiDataDto dto)
        {
            var stream = new System.IO.MemoryStream();
            var serializer = new BinaryWriterSerializer(stream, false);
            dto.ToMessage().Serialize(serializer);
            return stream.ToArray();
        }
    }
}
