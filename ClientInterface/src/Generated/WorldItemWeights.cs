/*
 * Collects weight tables into one message with a single repeated field, and converts it to a DTO
 * and to bytes. Conversion nests: each WorldItemWeightTable element goes through its own ToDto or
 * ToMessage, which in turn converts its rarity and slot weight lists. DtoFromByteArray reads bytes
 * into an empty message and returns its DTO; ToByteArray turns a DTO into a message and returns
 * the bytes written.
 */
using ClientInterface.Internal;

namespace ClientInterface.Generated
{
    public class WorldItemWeights : BaseMessage
    {
        public RepeatedMessageField<WorldItemWeightTable> Tables { get; private set; }
        public WorldItemWeights()
        {
            RegisterField(Tables = new RepeatedMessageField<WorldItemWeightTable>("tables", 1));
        }

        public WorldItemWeights(System.Collections.Generic.List<WorldItemWeightTable> tables) : this()
        {
            Tables.Value = tables;
        }

        public WorldItemWeights Clone()
        {
            return (WorldItemWeights)InternalClone();
        }

        /// <summary>
        /// A null Tables value gives a null DTO list. Otherwise the DTO gets one converted table
        /// per element, in order, so an empty list stays empty.
        /// </summary>
        public WorldItemWeightsDto ToDto()
        {
            return new WorldItemWeightsDto
            {
                Tables = Tables.Value != null ? new System.Collections.Generic.List<WorldItemWeightTableDto>(System.Linq.Enumerable.Select(Tables.Value, v => v.ToDto())) : null,
            };
        }

        public static WorldItemWeightsDto DtoFromByteArray(byte[] state)
        {
            System.IO.MemoryStream MemoryStream = new System.IO.MemoryStream(state);
            BinaryReaderSerializer Serializer = new BinaryReaderSerializer(MemoryStream, false);
            WorldItemWeights Msg = new WorldItemWeights();
            Msg.Serialize(Serializer);
            return Msg.ToDto();
        }
    }

    [DtoExtension]
    public static class WorldItemWeightsDtoExtension
    {
        /// <summary>
        /// Creates a new list of converted tables, so the DTO's list object is not handed to the
        /// message.
        /// </summary>
        public static WorldItemWeights ToMessage(this WorldItemWeightsDto dto)
        {
            return new WorldItemWeights(dto.Tables != null ? new System.Collections.Generic.List<WorldItemWeightTable>(System.Linq.Enumerable.Select(dto.Tables, v => v.ToMessage())) : null);
        }

        public static byte[] ToByteArray(this WorldItemWeightsDto dto)
        {
            System.IO.MemoryStream MemoryStream = new System.IO.MemoryStream();
            BinaryWriterSerializer Serializer = new BinaryWriterSerializer(MemoryStream, false);
            WorldItemWeights Msg = dto.ToMessage();
            Msg.Serialize(Serializer);
            return MemoryStream.ToArray();
        }
    }
}
