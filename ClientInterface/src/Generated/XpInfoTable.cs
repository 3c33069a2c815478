using System.Collections.Generic;
using System.Linq;
using ClientInterface;
using ClientInterface.Internal;
using System.IO;

#pragma warning disable 1591

namespace ClientInterface.Generated
{
    /// <summary>
    /// Table message made of a repeated list of XpInfo entries.
    /// </summary>
    public class XpInfoTable : BaseMessage
    {
        public RepeatedMessageField<XpInfo> Entries { get; private set; }

        #region Constructors

        public XpInfoTable()
        {
            // Field id 1 fixes the binary layout of the entries.
            RegisterField(Entries = new RepeatedMessageField<XpInfo>("entries", 1));
        }

        public XpInfoTable(
            List<XpInfo> entries
            )
            : this()
        {
            // A null list stays null rather than becoming empty.
            Entries.Value = entries;
        }

        #endregion

        #region Clone

        public XpInfoTable Clone()
        {
            // The cast relies on InternalClone returning an XpInfoTable.
            return (XpInfoTable)InternalClone();
        }

        #endregion

        #region DTO

        /* Serializes the data in this message to a XpInfoTableDto that can be easily
         * passed to external classes (e.g. Unity game object components). */
        public XpInfoTableDto ToDto()
        {
            // Each entry is turned into its own DTO, so this table shares no list with its DTO.
            return new XpInfoTableDto
            {
                Entries = (Entries.Value != null)
                    ? Entries.Value.Select(v => v.ToDto()).ToList()
                    : null,
            };
        }

        /* Creates a DTO from a byte array */
        public static XpInfoTableDto DtoFromByteArray(byte[] state)
        {
            // Delta compression must be off to match the writer in ToByteArray.
            MemoryStream stream = new MemoryStream(state);
            BinaryReaderSerializer deserializer = new BinaryReaderSerializer(stream, useDeltaCompression: false);
            XpInfoTable msg = new XpInfoTable();
            msg.Serialize(deserializer);
            return msg.ToDto();
        }

        #endregion
    }

    /* Extension methods for XpInfoTableDto */
    [DtoExtension]
    public static class XpInfoTableDtoExtension
    {
        /* Serializes the data in a XpInfoTableDto to a XpInfoTable. 
         * This message is used internally by the serializer. */
        public static XpInfoTable ToMessage(this XpInfoTableDto dto)
        {
            // A null Entries list in the DTO becomes a null field value.
            return new XpInfoTable(
                (dto.Entries != null)
                    ? dto.Entries.Select(v => v.ToMessage()).ToList()
                    : null
            );
        }

        /* Creates a byte array from a DTO */
        public static byte[] ToByteArray(this XpInfoTableDto dto)
        {
            // Writes a full snapshot with delta compression off.
            MemoryStream stream = new MemoryStream();
            BinaryWriterSerializer serializer = new BinaryWriterSerializer(stream, useDeltaCompression: false);
            dto.ToMessage().Serialize(serializer);
            return stream.ToArray();
        }
    }
}
