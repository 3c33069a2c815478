/*
 * Wraps a list of per-slot attribute tables in a one-field message, and converts it to a DTO and
 * to bytes. In both directions each WorldItemSlotAttributeTable element goes through that type's
 * own ToDto or ToMessage. DtoFromByteArray reads bytes into a fresh message and returns its DTO;
 * ToByteArray builds the message from a DTO and returns the bytes written.
 */
using ClientInterface.Internal;

namespace ClientInterface.Generated
{
    public class WorldItemAttributesTable : BaseMessage
    {
        public RepeatedMessageField<WorldItemSlotAttributeTable> Tables { get; private set; }
        public WorldItemAttributesTable()
        {
            // Tables is the only registered field, with number 1.
            RegisterField(Tables = new RepeatedMessageField<WorldItemSlotAttributeTable>("tables", 1));
        }

        public WorldItemAttributesTable(System.Collections.Generic.List<WorldItemSlotAttributeTable> tables) : this()
        {
            Tables.Value = tables;
        }

        public WorldItemAttributesTable Clone()
        {
            return (WorldItemAttributesTable)InternalClone();
        }

        /// <summary>
        /// A null Tables value maps to a null DTO list. Otherwise the DTO gets a new list with one
        /// converted element per table, in the same order, so two tables give two DTO entries.
        /// </summary>
        public WorldItemAttributesTableDto ToDto()
        {
            return new WorldItemAttributesTableDto
            {
                Tables = Tables.Value != null ? new System.Collections.Generic.List<WorldItemSlotAttributeTableDto>(System.Linq.Enumerable.Select(Tables.Value, v => v.ToDto())) : null,
            };
        }

        public static WorldItemAttributesTableDto DtoFromByteArray(byte[] state)
        {
            System.IO.MemoryStream MemoryStream = new System.IO.MemoryStream(state);
            BinaryReaderSerializer Serializer = new BinaryReaderSerializer(MemoryStream, false);
            WorldItemAttributesTable Msg = new WorldItemAttributesTable();
            Msg.Serialize(Serializer);
            return Msg.ToDto();
        }
    }

    [DtoExtension]
    public static class WorldItemAttributesTableDtoExtension
    {
        /// <summary>
        /// The projected list is new, so the message does not hold the DTO's own list; a null list
        /// is passed on as null.
        /// </summary>
        public static WorldItemAttributesTable ToMessage(this WorldItemAttributesTableDto dto)
        {
            return new WorldItemAttributesTable(dto.Tables != null ? new System.Collections.Generic.List<WorldItemSlotAttributeTable>(System.Linq.Enumerable.Select(dto.Tables, v => v.ToMessage())) : null);
        }

        public static byte[] ToByteArray(this WorldItemAttributesTableDto dto)
        {
            System.IO.MemoryStream MemoryStream = new System.IO.MemoryStream();
            BinaryWriterSerializer Serializer = new BinaryWriterSerializer(MemoryStream, false);
            WorldItemAttributesTable Msg = dto.ToMessage();
            Msg.Serialize(Serializer);
            return MemoryStream.ToArray();
        }
    }
}
