/*
 * Defines a tree-shaped message holding a string key, a string data value and a list of child
 * messages of its own type, with conversions to and from a plain DTO and a byte array. Encoding
 * goes from DTO to message through ToMessage and then through Serialize with a writer serializer.
 * Decoding builds an empty message, runs Serialize with a reader serializer over the bytes, and
 * converts the result with ToDto. Both list conversions recurse into every child, so a probe whose
 * child has its own child is converted by two nested rounds of Select.
 */
namespace ClientInterface.Generated
{
    using ClientInterface;
    using System.Collections.Generic;
    
public class SummarizeProbe : BaseMessage
{
    public StringField Key {get; private set;}
    public StringField Data {get; private set;}
    public RepeatedMessageField<SummarizeProbe> Children {get; private set;}

    /// <summary>
    /// Registers the fields as numbers 1 to 3 in declaration order. Every other constructor chains
    /// here, so the field objects exist before any Value is assigned.
    /// </summary>
    public  SummarizeProbe()
    {
        {
            RegisterField(Key = new StringField("key", 1));
            RegisterField(Data = new StringField("data", 2));
        }
        {
            RegisterField(Children = new RepeatedMessageField<SummarizeProbe>("children", 3));
        }
    }

    /// <summary>
    /// The call to this() must run first: without it Key, Data and Children would still be null and
    /// the assignments below would throw.
    /// </summary>
    public SummarizeProbe(string key, string data, List<SummarizeProbe> children) : this()
    {
        this.Key.Value = key;
        this.Data.Value = data;
        this.Children.Value = children;
    }

    public SummarizeProbe Clone()
    {
        return (SummarizeProbe)InternalClone();
    }
    
    public SummarizeProbeDto ToDto()
    {
        // A null child list stays null in the DTO instead of becoming empty. A non-null list is
        // copied into a new list whose entries are each child's own ToDto result, so the DTO never
        // shares list objects with the message.
        return new SummarizeProbeDto()
        {
            Key = Key.Value,
            Data = Data.Value,
            Children = Children.Value != null ? new List<SummarizeProbeDto>(System.Linq.Enumerable.Select(Children.Value, v => v.ToDto())) : default(System.Collections.Generic.List<SummarizeProbeDto>),
        };
    }
    /// <summary>
    /// The same Serialize method is used here with a reader serializer and in ToByteArray with a
    /// writer serializer, so the serializer passed in sets the direction of the call.
    /// </summary>
    public static SummarizeProbeDto DtoFromByteArray(byte[] state)
    {
        var stream = new System.IO.MemoryStream(state);
        var serializer = new BinaryReaderSerializer(stream, false);
        var msg = new SummarizeProbe();
        msg.Serialize(serializer);
        return msg.ToDto();
    }
}
}
namespace ClientInterface.Generated
{
    [global::ClientInterface.Internal.DtoExtension]
    public static class SummarizeProbeDtoExtension
    {
        /// <summary>
        /// Mirrors ToDto: a null Children list is passed on as null, and a non-null one becomes a
        /// new list of messages built by calling ToMessage recursively on each child DTO.
        /// </summary>
        public static SummarizeProbe ToMessage(this SummarizeProbeDto dto)
            => new SummarizeProbe(

                dto.Key,
                dto.Data,
                dto.Children != null ? new global::System.Collections.Generic.List<SummarizeProbe>(System.Linq.Enumerable.Select(dto.Children, v => v.ToMessage())) : default(System.Collections.Generic.List<SummarizeProbe>)
            );    
        /// <summary>
        /// MemoryStream.ToArray returns every byte written so far, whatever the stream's current
        /// position.
        /// </summary>
        public static byte[] ToByteArray(this SummarizeProbeDto dto)
        {
            var stream = new System.IO.MemoryStream();
            var serializer = new BinaryWriterSerializer(stream, false);
            dto.ToMessage().Serialize(serializer);
            return stream.ToArray();
        }
    }
}
