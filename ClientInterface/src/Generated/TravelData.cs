/*
 * Describes one travel route: string identifiers for the route and its source point of interest, a
 * list of QuestPrerequisite messages, an int cost, a path of Vec2 points, a title, a subtitle and
 * a PathMovementType. Conversion to TravelDataDto copies the scalars and maps each list element by
 * calling that element type's ToDto. The extension's ToMessage reverses this with each element's
 * ToMessage. Byte encoding and decoding go through a message instance and Serialize, with a writer
 * or reader serializer. TravelPoiData holds a list of these.
 */
namespace ClientInterface.Generated
{
    using ClientInterface;
    using System.Collections.Generic;
    
public class TravelData : BaseMessage
{
    public StringField RouteId {get; private set;}
    public StringField SourcePoi {get; private set;}
    public RepeatedMessageField<QuestPrerequisite> Prerequisites {get; private set;}
    public Int32Field Cost {get; private set;}
    public RepeatedMessageField<Vec2> Path {get; private set;}
    public StringField Title {get; private set;}
    public StringField SubTitle {get; private set;}
    public EnumField<PathMovementType> PathType {get; private set;}

    /// <summary>
    /// Registers eight fields numbered 1 to 8 in declaration order. The nested braces only group
    /// the calls and do not change that order.
    /// </summary>
    public  TravelData()
    {
        {
            RegisterField(RouteId = new StringField("route_id", 1));
            RegisterField(SourcePoi = new StringField("source_poi", 2));
        }
        {
            RegisterField(Prerequisites = new RepeatedMessageField<QuestPrerequisite>("prerequisites", 3));
        }
        {
            RegisterField(Cost = new Int32Field("cost", 4));
        }
        {
            RegisterField(Path = new RepeatedMessageField<Vec2>("path", 5));
        }
        {
            RegisterField(Title = new StringField("title", 6));
            RegisterField(SubTitle = new StringField("sub_title", 7));
        }
        {
            RegisterField(PathType = new EnumField<PathMovementType>("path_type", 8));
        }
    }

    /// <summary>
    /// Chains to this() first so all eight fields exist. The lists are stored as given, so a null
    /// prerequisites or path list stays null.
    /// </summary>
    public TravelData(string routeId, string sourcePoi, List<QuestPrerequisite> prerequisites, int cost, List<Vec2> path, string title, string subTitle, PathMovementType pathType) : this()
    {
        this.RouteId.Value = routeId;
        this.SourcePoi.Value = sourcePoi;
        this.Prerequisites.Value = prerequisites;
        this.Cost.Value = cost;
        this.Path.Value = path;
        this.Title.Value = title;
        this.SubTitle.Value = subTitle;
        this.PathType.Value = pathType;
    }

    public TravelData Clone()
    {
        return (TravelData)InternalClone();
    }
    
    /// <summary>
    /// Each list is null-checked on its own. A route with null prerequisites but a three-point path
    /// gives a DTO with null Prerequisites and a new three-element Path list of Vec2Dto.
    /// </summary>
    public TravelDataDto ToDto()
    {
        return new TravelDataDto()
        {
            RouteId = RouteId.Value,
            SourcePoi = SourcePoi.Value,
            Prerequisites = Prerequisites.Value != null ? new List<QuestPrerequisiteDto>(System.Linq.Enumerable.Select(Prerequisites.Value, v => v.ToDto())) : default(System.Collections.Generic.List<QuestPrerequisiteDto>),
            Cost = Cost.Value,
            Path = Path.Value != null ? new List<Vec2Dto>(System.Linq.Enumerable.Select(Path.Value, v => v.ToDto())) : default(System.Collections.Generic.List<Vec2Dto>),
            Title = Title.Value,
            SubTitle = SubTitle.Value,
            PathType = PathType.Value,
        };
    }
    /// <summary>
    /// Builds an empty route, fills it through Serialize with a reader serializer over the bytes,
    /// and returns its DTO form, nested lists included.
    /// </summary>
    public static TravelDataDto DtoFromByteArray(byte[] state)
    {
        var stream = new System.IO.MemoryStream(state);
        var serializer = new BinaryReaderSerializer(stream, false);
        var msg = new TravelData();
        msg.Serialize(serializer);
        return msg.ToDto();
    }
}
}
namespace ClientInterface.Generated
{
    [global::ClientInterface.Internal.DtoExtension]
    public static class TravelDataDtoExtension
    {
        /// <summary>
        /// Arguments must follow the constructor's order. Title and SubTitle are both strings, so
        /// swapping them would compile and exchange the two texts. Each list is rebuilt element by
        /// element, and a null list is passed on as null.
        /// </summary>
        public static TravelData ToMessage(this TravelDataDto dto)
            => new TravelData(

                dto.RouteId,
                dto.SourcePoi,
                dto.Prerequisites != null ? new global::System.Collections.Generic.List<QuestPrerequisite>(System.Linq.Enumerable.Select(dto.Prerequisites, v => v.ToMessage())) : default(System.Collections.Generic.List<QuestPrerequisite>),
                dto.Cost,
                dto.Path != null ? new global::System.Collections.Generic.List<Vec2>(System.Linq.Enumerable.Select(dto.Path, v => v.ToMessage())) : default(System.Collections.Generic.List<Vec2>),
                dto.Title,
                dto.SubTitle,
                dto.PathType
            );    
        /// <summary>
        /// Encodes the route, together with its nested prerequisites and path points, through a
        /// single Serialize call on the rebuilt message.
        /// </summary>
        public static byte[] ToByteArray(this TravelDataDto dto)
        {
            var stream = new System.IO.MemoryStream();
            var serializer = new BinaryWriterSerializer(stream, false);
            dto.ToMessage().Serialize(serializer);
            return stream.ToArray();
        }
    }
}
