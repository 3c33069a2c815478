/*
 * Groups the travel routes available from one point of interest as a single list of TravelData
 * messages. Conversions in both directions delegate every route to TravelData's own ToDto or
 * ToMessage, which in turn convert each route's prerequisites and path. Byte encoding and decoding
 * go through a message instance and Serialize.
 */
namespace ClientInterface.Generated
{
    using ClientInterface;
    using System.Collections.Generic;
    
public class TravelPoiData : BaseMessage
{
    /// <summary>
    /// The property is named after its element type, so inside this class TravelData can mean
    /// either the property or the type; the generic argument refers to the type.
    /// </summary>
    public RepeatedMessageField<TravelData> TravelData {get; private set;}

    public  TravelPoiData()
    {
        {
            RegisterField(TravelData = new RepeatedMessageField<TravelData>("travel_data", 1));
        }
    }

    /// <summary>
    /// Stores the route list as given, and chains to this() first so the field exists.
    /// </summary>
    public TravelPoiData(List<TravelData> travelData) : this()
    {
        this.TravelData.Value = travelData;
    }

    public TravelPoiData Clone()
    {
        return (TravelPoiData)InternalClone();
    }
    
    /// <summary>
    /// A null route list stays null. Otherwise each route is converted with TravelData.ToDto into a
    /// new list, in the original order.
    /// </summary>
    public TravelPoiDataDto ToDto()
    {
        return new TravelPoiDataDto()
        {
            TravelData = TravelData.Value != null ? new List<TravelDataDto>(System.Linq.Enumerable.Select(TravelData.Value, v => v.ToDto())) : default(System.Collections.Generic.List<TravelDataDto>),
        };
    }
    /// <summary>
    /// Decodes the whole structure, including every route and its nested lists, from one byte
    /// array.
    /// </summary>
    public static TravelPoiDataDto DtoFromByteArray(byte[] state)
    {
        var stream = new System.IO.MemoryStream(state);
        var serializer = new BinaryReaderSerializer(stream, false);
        var msg = new TravelPoiData();
        msg.Serialize(serializer);
        return msg.ToDto();
    }
}
}
namespace ClientInterface.Generated
{
    [global::ClientInterface.Internal.DtoExtension]
    public static class TravelPoiDataDtoExtension
    {
        /// <summary>
        /// Rebuilds each route through TravelDataDtoExtension.ToMessage. A null list stays null
        /// rather than becoming empty.
        /// </summary>
        public static TravelPoiData ToMessage(this TravelPoiDataDto dto)
            => new TravelPoiData(
                dto.TravelData != null ? new global::System.Collections.Generic.List<TravelData>(System.Linq.Enumerable.Select(dto.TravelData, v => v.ToMessage())) : default(System.Collections.Generic.List<TravelData>)
            );    
        public static byte[] ToByteArray(this TravelPoiDataDto dto)
        {
            var stream = new System.IO.MemoryStream();
            var serializer = new BinaryWriterSerializer(stream, false);
            dto.ToMessage().Serialize(serializer);
            return stream.ToArray();
        }
    }
}
