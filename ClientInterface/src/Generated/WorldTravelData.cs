using System.Collections.Generic;
using System.Linq;
using ClientInterface;
using ClientInterface.Internal;
using System.IO;

#pragma warning disable 1591

namespace ClientInterface.Generated
{
    /// <summary>
    /// Message holding a single repeated list of TravelData, with field id 1 fixing its place in
    /// binary form.
    /// </summary>
    public class WorldTravelData : BaseMessage
    {
        public RepeatedMessageField<TravelData> Travels { get; private set; }

        #region Constructors

        public WorldTravelData()
        {
            // Changing the id or the name breaks data written with the old layout.
            RegisterField(Travels = new RepeatedMessageField<TravelData>("travels", 1));
        }

        public WorldTravelData(
            List<TravelData> travels
            )
            : this()
        {
            // A null list is stored as is, so it is kept apart from an empty one.
            Travels.Value = travels;
        }

        #endregion

        #region Clone

        public WorldTravelData Clone()
        {
            // The cast relies on InternalClone returning an instance of this same type.
            return (WorldTravelData)InternalClone();
        }

        #endregion

        #region DTO

        /* Serializes the data in this message to a WorldTravelDataDto that can be easily
         * passed to external classes (e.g. Unity game object components). */
        public WorldTravelDataDto ToDto()
        {
            // Absent travels map to null rather than to an empty list.
            return new WorldTravelDataDto
            {
                Travels = (Travels.Value != null)
                    ? Travels.Value.Select(v => v.ToDto()).ToList()
                    : null,
            };
        }

        /* Creates a DTO from a byte array */
        public static WorldTravelDataDto DtoFromByteArray(byte[] state)
        {
            // Bytes must have been written without delta compression, as ToByteArray does.
            MemoryStream stream = new MemoryStream(state);
            BinaryReaderSerializer deserializer = new BinaryReaderSerializer(stream, useDeltaCompression: false);
            WorldTravelData msg = new WorldTravelData();
            msg.Serialize(deserializer);
            return msg.ToDto();
        }

        #endregion
    }

    /* Extension methods for WorldTravelDataDto */
    [DtoExtension]
    public static class WorldTravelDataDtoExtension
    {
        /* Serializes the data in a WorldTravelDataDto to a WorldTravelData. 
         * This message is used internally by the serializer. */
        public static WorldTravelData ToMessage(this WorldTravelDataDto dto)
        {
            // Each DTO entry is turned back into a message, so the result shares no list with the
            // DTO.
            return new WorldTravelData(
                (dto.Travels != null)
                    ? dto.Travels.Select(v => v.ToMessage()).ToList()
                    : null
            );
        }

        /* Creates a byte array from a DTO */
        public static byte[] ToByteArray(this WorldTravelDataDto dto)
        {
            // Writes a full snapshot with delta compression off, readable by DtoFromByteArray.
            MemoryStream stream = new MemoryStream();
            BinaryWriterSerializer serializer = new BinaryWriterSerializer(stream, useDeltaCompression: false);
            dto.ToMessage().Serialize(serializer);
            return stream.ToArray();
        }
    }
}
