/*
 * Defines a targeting rule as an ordered list of entries, where each entry pairs a
 * TargetingOperation value with an inverted flag. TargetingEntry and Targeting each have their own
 * DTO conversion, byte encoding and byte decoding. Targeting's list conversions delegate every
 * element to TargetingEntry's ToDto or ToMessage. Entry order is kept in both directions because
 * Select walks the list front to back.
 */
namespace ClientInterface.Generated
{
    using ClientInterface;
    using System.Collections.Generic;
    
public class TargetingEntry : BaseMessage
{
    public EnumField<TargetingOperation> OperationType {get; private set;}
    public BoolField Inverted {get; private set;}

    /// <summary>
    /// Registers the operation as an enum field numbered 1 and the inversion flag as field 2.
    /// </summary>
    public  TargetingEntry()
    {
        {
            RegisterField(OperationType = new EnumField<TargetingOperation>("operation_type", 1));
            RegisterField(Inverted = new BoolField("inverted", 2));
        }
    }

    /// <summary>
    /// Chains to this() so both fields exist before their Values are assigned.
    /// </summary>
    public TargetingEntry(TargetingOperation operationType, bool inverted) : this()
    {
        this.OperationType.Value = operationType;
        this.Inverted.Value = inverted;
    }

    public TargetingEntry Clone()
    {
        return (TargetingEntry)InternalClone();
    }
    
    public TargetingEntryDto ToDto()
    {
        return new TargetingEntryDto()
        {
            OperationType = OperationType.Value,
            Inverted = Inverted.Value,
        };
    }
    /// <summary>
    /// Decodes a single standalone entry. A whole targeting rule goes through
    /// Targeting.DtoFromByteArray instead.
    /// </summary>
    public static TargetingEntryDto DtoFromByteArray(byte[] state)
    {
        var stream = new System.IO.MemoryStream(state);
        var serializer = new BinaryReaderSerializer(stream, false);
        var msg = new TargetingEntry();
        msg.Serialize(serializer);
        return msg.ToDto();
    }
}
/// <summary>
/// Wraps the entry list so that a rule can be stored, sent and cloned as one message.
/// </summary>
public class Targeting : BaseMessage
{
    public RepeatedMessageField<TargetingEntry> Entries {get; private set;}

    public  Targeting()
    {
        {
            RegisterField(Entries = new RepeatedMessageField<TargetingEntry>("entries", 1));
        }
    }

    /// <summary>
    /// Stores the given list as the field's Value. A null list is accepted and is carried through
    /// ToDto as null.
    /// </summary>
    public Targeting(List<TargetingEntry> entries) : this()
    {
        this.Entries.Value = entries;
    }

    public Targeting Clone()
    {
        return (Targeting)InternalClone();
    }
    
    /// <summary>
    /// A null list stays null and an empty list becomes an empty list. For example, two entries
    /// produce a new two-element list of TargetingEntryDto in the same order.
    /// </summary>
    public TargetingDto ToDto()
    {
        return new TargetingDto()
        {
            Entries = Entries.Value != null ? new List<TargetingEntryDto>(System.Linq.Enumerable.Select(Entries.Value, v => v.ToDto())) : default(System.Collections.Generic.List<TargetingEntryDto>),
        };
    }
    public static TargetingDto DtoFromByteArray(byte[] state)
    {
        var stream = new System.IO.MemoryStream(state);
        var serializer = new BinaryReaderSerializer(stream, false);
        var msg = new Targeting();
        msg.Serialize(serializer);
        return msg.ToDto();
    }
}
}
namespace ClientInterface.Generated
{
    [global::ClientInterface.Internal.DtoExtension]
    public static class TargetingEntryDtoExtension
    {
        /// <summary>
        /// Builds an entry from the DTO's operation and inverted values in constructor order.
        /// </summary>
        public static TargetingEntry ToMessage(this TargetingEntryDto dto)
            => new TargetingEntry(

                dto.OperationType,
                dto.Inverted
            );    
        public static byte[] ToByteArray(this TargetingEntryDto dto)
        {
            var stream = new System.IO.MemoryStream();
            var serializer = new BinaryWriterSerializer(stream, false);
            dto.ToMessage().Serialize(serializer);
            return stream.ToArray();
        }
    }

    [global::ClientInterface.Internal.DtoExtension]
    public static class TargetingDtoExtension
    {
        /// <summary>
        /// Each DTO entry becomes a fresh TargetingEntry through
        /// TargetingEntryDtoExtension.ToMessage. A DTO with three entries therefore yields a
        /// Targeting whose Entries.Value is a new three-element list, and a null list yields null.
        /// </summary>
        public static Targeting ToMessage(this TargetingDto dto)
            => new Targeting(
                dto.Entries != null ? new global::System.Collections.Generic.List<TargetingEntry>(System.Linq.Enumerable.Select(dto.Entries, v => v.ToMessage())) : default(System.Collections.Generic.List<TargetingEntry>)
            );    
        /// <summary>
        /// Serializes the rebuilt message, including every entry, into the memory stream and
        /// returns its bytes.
        /// </summary>
        public static byte[] ToByteArray(this TargetingDto dto)
        {
            var stream = new System.IO.MemoryStream();
            var serializer = new BinaryWriterSerializer(stream, false);
            dto.ToMessage().Serialize(serializer);
            return stream.ToArray();
        }
    }
}
