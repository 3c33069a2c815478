/*
 * Describes a tutorial requirement as a key plus three payload slots: a string, an int and a byte
 * array. Conversions to and from TutorialRequirementDto copy the scalars directly. The byte array
 * is copied with Enumerable.ToArray, so the message and the DTO never share one array. Bytes are
 * decoded through an empty message, Serialize with a reader serializer and ToDto, and the
 * extension encodes through ToMessage and a writer serializer.
 */
namespace ClientInterface.Generated
{
    using ClientInterface;
    
public class TutorialRequirement : BaseMessage
{
    public StringField Key {get; private set;}
    public StringField StringData {get; private set;}
    public Int32Field IntData {get; private set;}
    public ByteArrayField BytesData {get; private set;}

    /// <summary>
    /// Registers key and string data as fields 1 and 2, int data as 3 and the byte payload as 4.
    /// </summary>
    public  TutorialRequirement()
    {
        {
            RegisterField(Key = new StringField("key", 1));
            RegisterField(StringData = new StringField("string_data", 2));
        }
        {
            RegisterField(IntData = new Int32Field("int_data", 3));
        }
        {
            RegisterField(BytesData = new ByteArrayField("bytes_data", 4));
        }
    }

    /// <summary>
    /// Chains to this() first. The bytesData array is stored as passed in, so the caller's later
    /// changes to that array can reach this message.
    /// </summary>
    public TutorialRequirement(string key, string stringData, int intData, byte[] bytesData) : this()
    {
        this.Key.Value = key;
        this.StringData.Value = stringData;
        this.IntData.Value = intData;
        this.BytesData.Value = bytesData;
    }

    public TutorialRequirement Clone()
    {
        return (TutorialRequirement)InternalClone();
    }
    
    /// <summary>
    /// A non-null byte payload is copied into a new array, so changing the DTO's BytesData later
    /// leaves the message unchanged. A null payload stays null.
    /// </summary>
    public TutorialRequirementDto ToDto()
    {
        return new TutorialRequirementDto()
        {
            Key = Key.Value,
            StringData = StringData.Value,
            IntData = IntData.Value,
            BytesData = BytesData.Value != null ? System.Linq.Enumerable.ToArray(BytesData.Value) : default(System.Byte[]),
        };
    }
    /// <summary>
    /// Fills a fresh message from the serialized bytes and returns its DTO, which holds its own
    /// copy of the byte payload.
    /// </summary>
    public static TutorialRequirementDto DtoFromByteArray(byte[] state)
    {
        var stream = new System.IO.MemoryStream(state);
        var serializer = new BinaryReaderSerializer(stream, false);
        var msg = new TutorialRequirement();
        msg.Serialize(serializer);
        return msg.ToDto();
    }
}
}
namespace ClientInterface.Generated
{
    [global::ClientInterface.Internal.DtoExtension]
    public static class TutorialRequirementDtoExtension
    {
        /// <summary>
        /// Copies the DTO's byte array again before handing it to the constructor. A four-byte
        /// payload thus becomes a separate four-byte array inside the message, and null stays null.
        /// </summary>
        public static TutorialRequirement ToMessage(this TutorialRequirementDto dto)
            => new TutorialRequirement(

                dto.Key,
                dto.StringData,
                dto.IntData,
                dto.BytesData != null ? System.Linq.Enumerable.ToArray(dto.BytesData) : null
            );    
        /// <summary>
        /// Encodes through the rebuilt message, which holds its own copy of the payload bytes.
        /// </summary>
        public static byte[] ToByteArray(this TutorialRequirementDto dto)
        {
            var stream = new System.IO.MemoryStream();
            var serializer = new BinaryWriterSerializer(stream, false);
            dto.ToMessage().Serialize(serializer);
            return stream.ToArray();
        }
    }
}
