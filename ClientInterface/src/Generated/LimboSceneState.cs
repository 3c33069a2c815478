/*
 * Carries a single ExitLimbo flag as field 1 and converts it to LimboSceneStateDto and bytes by
 * copying the bool across.
 */
using System;
using System.IO;
using ClientInterface.Internal;

namespace ClientInterface.Generated
{
    public class LimboSceneState : BaseMessage
    {
        public BoolField ExitLimbo { get; private set; }

        public LimboSceneState()
        {
            ExitLimbo = new BoolField("exit_limbo", 1);
            RegisterField(ExitLimbo);
        }

        public LimboSceneState(
            global::System.Boolean exitLimbo) : this()
        {
            ExitLimbo.Value = exitLimbo;
        }
        
        public new LimboSceneState Clone() => (LimboSceneState)InternalClone();

        public LimboSceneStateDto ToDto() => new LimboSceneStateDto
        {
            ExitLimbo = ExitLimbo.Value
        };

        /// <summary>
        /// Serialize with a reader fills ExitLimbo on a fresh state, and ToDto then reports that
        /// value.
        /// </summary>
        public static LimboSceneStateDto DtoFromByteArray(byte[] state)
        {
            var stream = new MemoryStream(state);
            var deserializer = new BinaryReaderSerializer(stream, false);
            var item = new LimboSceneState();
            item.Serialize(deserializer);
            return item.ToDto();
        }
    }

    [DtoExtension]
    public static class LimboSceneStateDtoExtension
    {
        public static LimboSceneState ToMessage(this LimboSceneStateDto dto) => new LimboSceneState(
            dto.ExitLimbo
        );

        /// <summary>
        /// Writes the flag by turning the DTO into a LimboSceneState and calling Serialize with a
        /// writer.
        /// </summary>
        public static byte[] ToByteArray(this LimboSceneStateDto dto)
        {
            var memoryStream = new MemoryStream();
            var binarySerializer = new ClientInterface.BinaryWriterSerializer(memoryStream, false);
            dto.ToMessage().Serialize(binarySerializer);
            return memoryStream.ToArray();
        }
    }
}
