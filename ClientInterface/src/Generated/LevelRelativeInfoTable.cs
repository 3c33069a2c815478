/*
 * Wraps a single repeated field of LevelRelativeInfo rows and converts the table to
 * LevelRelativeInfoTableDto and bytes. Each row is mapped through LevelRelativeInfo's own
 * conversions.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ClientInterface.Internal;

namespace ClientInterface.Generated
{
    public class LevelRelativeInfoTable : BaseMessage
    {
        public RepeatedMessageField<LevelRelativeInfo> Entries { get; private set; }

        public LevelRelativeInfoTable()
        {
            Entries = new RepeatedMessageField<LevelRelativeInfo>("entries", 1);
            RegisterField(Entries);
        }

        public LevelRelativeInfoTable(
            System.Collections.Generic.List<ClientInterface.Generated.LevelRelativeInfo> entries) : this()
        {
            Entries.Value = entries;
        }
        
        public new LevelRelativeInfoTable Clone() => (LevelRelativeInfoTable)InternalClone();

        /// <summary>
        /// A null list stays null and an empty list stays empty; otherwise each row becomes a DTO
        /// in the same order.
        /// </summary>
        public LevelRelativeInfoTableDto ToDto() => new LevelRelativeInfoTableDto
        {
            Entries = Entries.Value != null ? new List<LevelRelativeInfoDto>(Entries.Value.Select(v => v.ToDto())) : null
        };

        public static LevelRelativeInfoTableDto DtoFromByteArray(byte[] state)
        {
            var stream = new MemoryStream(state);
            var deserializer = new BinaryReaderSerializer(stream, false);
            var item = new LevelRelativeInfoTable();
            item.Serialize(deserializer);
            return item.ToDto();
        }
    }

    [DtoExtension]
    public static class LevelRelativeInfoTableDtoExtension
    {
        /// <summary>
        /// Mirrors ToDto, turning each row DTO back into a LevelRelativeInfo through
        /// LevelRelativeInfoDtoExtension.ToMessage.
        /// </summary>
        public static LevelRelativeInfoTable ToMessage(this LevelRelativeInfoTableDto dto) => new LevelRelativeInfoTable(
            dto.Entries != null ? new List<LevelRelativeInfo>(dto.Entries.Select(v => ClientInterface.Generated.LevelRelativeInfoDtoExtension.ToMessage(v))) : null
        );

        /// <summary>
        /// Builds the whole table as a message first, so every row is written by the one Serialize
        /// call.
        /// </summary>
        public static byte[] ToByteArray(this LevelRelativeInfoTableDto dto)
        {
            var memoryStream = new MemoryStream();
            var binarySerializer = new ClientInterface.BinaryWriterSerializer(memoryStream, false);
            dto.ToMessage().Serialize(binarySerializer);
            return memoryStream.ToArray();
        }
    }
}
