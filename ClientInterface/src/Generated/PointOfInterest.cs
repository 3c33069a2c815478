/*
 * Describes a point of interest with eleven registered fields: a Guid, several strings, a
 * PointOfInterestType, an int zone id, a nested Path and a DateTime. Conversion to and from the
 * DTO copies the value and string fields as they are. Only Path is routed through Path's own ToDto
 * and ToMessage, which in turn convert every PathPart. Bytes are read and written through the same
 * Serialize call the other messages use, given a reader or a writer.
 */
using System;
using System.IO;
using System.Linq;

namespace ClientInterface.Generated
{
	public class PointOfInterest : BaseMessage
	{
		public GuidField Id { get; private set; }

		public StringField PoiId { get; private set; }

		public StringField Name { get; private set; }

		public StringField Icon { get; private set; }

		public EnumField<PointOfInterestType> Type { get; private set; }

		public Int32Field ZoneId { get; private set; }

		/// <summary>
		/// The property shares its name with the Path type; C# resolves each use by context, so new
		/// MessageField&lt;Path&gt; still names the type.
		/// </summary>
		public MessageField<Path> Path { get; private set; }

		public StringField Description { get; private set; }

		public StringField Frame { get; private set; }

		public StringField FrameColor { get; private set; }

		public DateTimeField DespawnTime { get; private set; }

		public PointOfInterest()
		{
			RegisterField(Id = new GuidField("id", 1));
			RegisterField(PoiId = new StringField("poi_id", 2));
			RegisterField(Name = new StringField("name", 3));
			RegisterField(Icon = new StringField("icon", 4));
			RegisterField(Type = new EnumField<PointOfInterestType>("type", 5));
			RegisterField(ZoneId = new Int32Field("zone_id", 6));
			RegisterField(Path = new MessageField<Path>("path", 7));
			RegisterField(Description = new StringField("description", 8));
			RegisterField(Frame = new StringField("frame", 9));
			RegisterField(FrameColor = new StringField("frame_color", 10));
			RegisterField(DespawnTime = new DateTimeField("despawn_time", 11));
		}

		/// <summary>
		/// Takes eleven arguments in field-number order. Several adjacent ones are strings (poiId,
		/// name, icon, and description, frame, frameColor), so swapping two of them compiles
		/// unnoticed.
		/// </summary>
		public PointOfInterest(Guid id, string poiId, string name, string icon, PointOfInterestType type, int zoneId, Path path, string description, string frame, string frameColor, DateTime despawnTime) : this()
		{
			Id.Value = id;
			PoiId.Value = poiId;
			Name.Value = name;
			Icon.Value = icon;
			Type.Value = type;
			ZoneId.Value = zoneId;
			Path.Value = path;
			Description.Value = description;
			Frame.Value = frame;
			FrameColor.Value = frameColor;
			DespawnTime.Value = despawnTime;
		}
				
		public PointOfInterest Clone()
		{
			return (PointOfInterest)InternalClone();
		}
		
		/// <summary>
		/// Only Path needs a null check; a null string is copied as null.
		/// </summary>
		public PointOfInterestDto ToDto()
		{
			return new PointOfInterestDto()
			{
				Id = Id.Value,				PoiId = PoiId.Value,				Name = Name.Value,				Icon = Icon.Value,				Type = Type.Value,				ZoneId = ZoneId.Value,				Path = Path.Value != null ? Path.Value.ToDto() : null,				Description = Description.Value,				Frame = Frame.Value,				FrameColor = FrameColor.Value,				DespawnTime = DespawnTime.Value			};
		}
		
		public static PointOfInterestDto DtoFromByteArray(byte[] state)
		{
			var ms = new MemoryStream(state);
			var serializer = new BinaryReaderSerializer(ms);
			var message = new PointOfInterest();
			message.Serialize(serializer);
			return message.ToDto();
		}
	}
}

namespace ClientInterface.Generated
{
	[Internal.DtoExtension]
	public static class PointOfInterestDtoExtension
	{
		/// <summary>
		/// Arguments follow the constructor's order; Path is the only one converted, and the rest
		/// pass straight from the DTO.
		/// </summary>
		public static PointOfInterest ToMessage(this PointOfInterestDto dto)
		{
			return new PointOfInterest(
				dto.Id,
				 				dto.PoiId,
				 				dto.Name,
				 				dto.Icon,
				 				dto.Type,
				 				dto.ZoneId,
				 	
				dto.Path != null ? dto.Path.ToMessage() : null, 				dto.Description,
				 				dto.Frame,
				 				dto.FrameColor,
				 				dto.DespawnTime			);
		}
		
		public static byte[] ToByteArray(this PointOfInterestDto dto)
		{
			var ms = new MemoryStream();
			var serializer = new BinaryWriterSerializer(ms);
			dto.ToMessage().Serialize(serializer);
			return ms.ToArray();
		}
	}
}
