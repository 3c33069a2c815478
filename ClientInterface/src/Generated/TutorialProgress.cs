/*
 * Carries a tutorial's key, int progress and completion flag. TutorialController's SetProgress
 * sends this message, and TutorialView holds a list of them. It has the same three fields, names
 * and numbers as TutorialData but is a separate type with its own DTO. Bytes are decoded through
 * an empty message, Serialize with a reader serializer and ToDto, and the extension encodes
 * through ToMessage and a writer serializer.
 */
namespace ClientInterface.Generated
{
    using ClientInterface;
    
public class TutorialProgress : BaseMessage
{
    public StringField Key {get; private set;}
    public Int32Field Progress {get; private set;}
    public BoolField Completed {get; private set;}

    /// <summary>
    /// Registers key, progress and completed as fields 1, 2 and 3.
    /// </summary>
    public  TutorialProgress()
    {
        {
            RegisterField(Key = new StringField("key", 1));
            RegisterField(Progress = new Int32Field("progress", 2));
            RegisterField(Completed = new BoolField("completed", 3));
        }
    }

    /// <summary>
    /// This is the constructor that TutorialController's SetProgress overload calls. Chaining to
    /// this() makes sure the fields exist before the values are set.
    /// </summary>
    public TutorialProgress(string key, int progress, bool completed) : this()
    {
        this.Key.Value = key;
        this.Progress.Value = progress;
        this.Completed.Value = completed;
    }

    public TutorialProgress Clone()
    {
        return (TutorialProgress)InternalClone();
    }
    
    /// <summary>
    /// Copies the three values straight into the DTO.
    /// </summary>
    public TutorialProgressDto ToDto()
    {
        return new TutorialProgressDto()
        {
            Key = Key.Value,
            Progress = Progress.Value,
            Completed = Completed.Value,
        };
    }
    /// <summary>
    /// Decodes by filling a fresh message through Serialize with a reader serializer and converting
    /// the result.
    /// </summary>
    public static TutorialProgressDto DtoFromByteArray(byte[] state)
    {
        var stream = new System.IO.MemoryStream(state);
        var serializer = new BinaryReaderSerializer(stream, false);
        var msg = new TutorialProgress();
        msg.Serialize(serializer);
        return msg.ToDto();
    }
}
}
namespace ClientInterface.Generated
{
    [global::ClientInterface.Internal.DtoExtension]
    public static class TutorialProgressDtoExtension
    {
        /// <summary>
        /// Rebuilds the message from the DTO in constructor order: key, progress, completed.
        /// </summary>
        public static TutorialProgress ToMessage(this TutorialProgressDto dto)
            => new TutorialProgress(

                dto.Key,
                dto.Progress,
                dto.Completed
            );    
        /// <summary>
        /// Returns the bytes written to the memory stream by serializing the rebuilt message.
        /// </summary>
        public static byte[] ToByteArray(this TutorialProgressDto dto)
        {
            var stream = new System.IO.MemoryStream();
            var serializer = new BinaryWriterSerializer(stream, false);
            dto.ToMessage().Serialize(serializer);
            return stream.ToArray();
        }
    }
}
