/*
 * Holds a tutorial's string key, int progress and completion flag, in the same field layout as
 * TutorialProgress: key as field 1, progress as 2, completed as 3. Decoding serializes into an
 * empty message and calls ToDto. Encoding builds a message with ToMessage and serializes it
 * through a writer serializer.
 */
namespace ClientInterface.Generated
{
    using ClientInterface;
    
public class TutorialData : BaseMessage
{
    public StringField Key {get; private set;}
    public Int32Field Progress {get; private set;}
    public BoolField Completed {get; private set;}

    /// <summary>
    /// Registers the three fields as numbers 1 to 3 in declaration order.
    /// </summary>
    public  TutorialData()
    {
        {
            RegisterField(Key = new StringField("key", 1));
            RegisterField(Progress = new Int32Field("progress", 2));
            RegisterField(Completed = new BoolField("completed", 3));
        }
    }

    /// <summary>
    /// Chains to this() so the three fields exist before their Values are set. No range is enforced
    /// on progress, so negative values are stored as given.
    /// </summary>
    public TutorialData(string key, int progress, bool completed) : this()
    {
        this.Key.Value = key;
        this.Progress.Value = progress;
        this.Completed.Value = completed;
    }

    public TutorialData Clone()
    {
        return (TutorialData)InternalClone();
    }
    
    /// <summary>
    /// Copies the three values straight into the DTO.
    /// </summary>
    public TutorialDataDto ToDto()
    {
        return new TutorialDataDto()
        {
            Key = Key.Value,
            Progress = Progress.Value,
            Completed = Completed.Value,
        };
    }
    /// <summary>
    /// Fills a fresh message from the bytes through a reader serializer, then converts it.
    /// </summary>
    public static TutorialDataDto DtoFromByteArray(byte[] state)
    {
        var stream = new System.IO.MemoryStream(state);
        var serializer = new BinaryReaderSerializer(stream, false);
        var msg = new TutorialData();
        msg.Serialize(serializer);
        return msg.ToDto();
    }
}
}
namespace ClientInterface.Generated
{
    [global::ClientInterface.Internal.DtoExtension]
    public static class TutorialDataDtoExtension
    {
        /// <summary>
        /// Rebuilds the message from the DTO in constructor order: key, progress, completed.
        /// </summary>
        public static TutorialData ToMessage(this TutorialDataDto dto)
            => new TutorialData(

                dto.Key,
                dto.Progress,
                dto.Completed
            );    
        public static byte[] ToByteArray(this TutorialDataDto dto)
        {
            var stream = new System.IO.MemoryStream();
            var serializer = new BinaryWriterSerializer(stream, false);
            dto.ToMessage().Serialize(serializer);
            return stream.ToArray();
        }
    }
}
