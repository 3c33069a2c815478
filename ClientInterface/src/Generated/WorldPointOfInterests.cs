/*
 * Groups point-of-interest entries into a one-field message, and converts it to a DTO and to
 * bytes. Each PointOfInterestData element converts through its own ToDto or ToMessage, so that
 * type defines the nested shape. DtoFromByteArray wraps the bytes in a memory stream, calls
 * Serialize on an empty message through a reader-backed serializer, and returns ToDto's result.
 * ToByteArray builds the message from a DTO, calls Serialize through a writer-backed serializer
 * and returns the stream's bytes.
 */
using ClientInterface.Internal;

namespace ClientInterface.Generated
{
    public class WorldPointOfInterests : BaseMessage
    {
        public RepeatedMessageField<PointOfInterestData> Pois { get; private set; }
        public WorldPointOfInterests()
        {
            RegisterField(Pois = new RepeatedMessageField<PointOfInterestData>("pois", 1));
        }

        public WorldPointOfInterests(System.Collections.Generic.List<PointOfInterestData> pois) : this()
        {
            Pois.Value = pois;
        }

        public WorldPointOfInterests Clone()
        {
            return (WorldPointOfInterests)InternalClone();
        }

        /// <summary>
        /// A null Pois value stays null; three entries yield three converted entries in the same
        /// order.
        /// </summary>
        public WorldPointOfInterestsDto ToDto()
        {
            return new WorldPointOfInterestsDto
            {
                Pois = Pois.Value != null ? new System.Collections.Generic.List<PointOfInterestDataDto>(System.Linq.Enumerable.Select(Pois.Value, v => v.ToDto())) : null,
            };
        }

        public static WorldPointOfInterestsDto DtoFromByteArray(byte[] state)
        {
            System.IO.MemoryStream MemoryStream = new System.IO.MemoryStream(state);
            BinaryReaderSerializer Serializer = new BinaryReaderSerializer(MemoryStream, false);
            WorldPointOfInterests Msg = new WorldPointOfInterests();
            Msg.Serialize(Serializer);
            return Msg.ToDto();
        }
    }

    [DtoExtension]
    public static class WorldPointOfInterestsDtoExtension
    {
        /// <summary>
        /// Projects each DTO entry through ToMessage into a new list, so the message and the DTO do
        /// not share a list object.
        /// </summary>
        public static WorldPointOfInterests ToMessage(this WorldPointOfInterestsDto dto)
        {
            return new WorldPointOfInterests(dto.Pois != null ? new System.Collections.Generic.List<PointOfInterestData>(System.Linq.Enumerable.Select(dto.Pois, v => v.ToMessage())) : null);
        }

        public static byte[] ToByteArray(this WorldPointOfInterestsDto dto)
        {
            System.IO.MemoryStream MemoryStream = new System.IO.MemoryStream();
            BinaryWriterSerializer Serializer = new BinaryWriterSerializer(MemoryStream, false);
            WorldPointOfInterests Msg = dto.ToMessage();
            Msg.Serialize(Serializer);
            return MemoryStream.ToArray();
        }
    }
}
