/*
 * Carries the runtime state of a summon effect: an int frame id at which the effect started and a
 * byte identifying the source unit's team. As in the other message types, bytes become a DTO by
 * serializing into an empty message through a reader serializer and then calling ToDto. The DTO
 * extension reverses this through ToMessage and a writer serializer.
 */
namespace ClientInterface.Generated
{
    using ClientInterface;
    
public class SummonEffectState : BaseMessage
{
    public Int32Field EffectStartFrameId {get; private set;}
    public ByteField SourceUnitTeam {get; private set;}

    public  SummonEffectState()
    {
        {
            RegisterField(EffectStartFrameId = new Int32Field("effect_start_frame_id", 1));
            RegisterField(SourceUnitTeam = new ByteField("source_unit_team", 2));
        }
    }

    /// <summary>
    /// Chains to this() so both fields exist before their Values are set. The team is a byte, so
    /// callers holding an int must narrow it to 0–255 before passing it.
    /// </summary>
    public SummonEffectState(int effectStartFrameId, byte sourceUnitTeam) : this()
    {
        this.EffectStartFrameId.Value = effectStartFrameId;
        this.SourceUnitTeam.Value = sourceUnitTeam;
    }

    public SummonEffectState Clone()
    {
        return (SummonEffectState)InternalClone();
    }
    
    /// <summary>
    /// Both values are plain scalars and are copied directly, with no null handling.
    /// </summary>
    public SummonEffectStateDto ToDto()
    {
        return new SummonEffectStateDto()
        {
            EffectStartFrameId = EffectStartFrameId.Value,
            SourceUnitTeam = SourceUnitTeam.Value,
        };
    }
    /// <summary>
    /// Decodes by filling a fresh message through Serialize with a reader serializer, then
    /// converting it to the DTO.
    /// </summary>
    public static SummonEffectStateDto DtoFromByteArray(byte[] state)
    {
        var stream = new System.IO.MemoryStream(state);
        var serializer = new BinaryReaderSerializer(stream, false);
        var msg = new SummonEffectState();
        msg.Serialize(serializer);
        return msg.ToDto();
    }
}
}
namespace ClientInterface.Generated
{
    [global::ClientInterface.Internal.DtoExtension]
    public static class SummonEffectStateDtoExtension
    {
        /// <summary>
        /// Rebuilds the message from the DTO's two values in constructor order: frame id first,
        /// then team.
        /// </summary>
        public static SummonEffectState ToMessage(this SummonEffectStateDto dto)
            => new SummonEffectState(

                dto.EffectStartFrameId,
                dto.SourceUnitTeam
            );    
        /// <summary>
        /// Returns the full contents of the memory stream after the message has been serialized
        /// into it.
        /// </summary>
        public static byte[] ToByteArray(this SummonEffectStateDto dto)
        {
            var stream = new System.IO.MemoryStream();
            var serializer = new BinaryWriterSerializer(stream, false);
            dto.ToMessage().Serialize(serializer);
            return stream.ToArray();
        }
    }
}
