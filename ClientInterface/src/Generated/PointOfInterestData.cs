/*
 * Wraps a single PointOfInterest message as field 1 and converts it between message, DTO and
 * bytes. It adds no data of its own; PoisView and PoiActionSendInfoMessage both hold this type
 * rather than PointOfInterest directly.
 */
using System.IO;
using System.Linq;

namespace ClientInterface.Generated
{
	public class PointOfInterestData : BaseMessage
	{
		public MessageField<PointOfInterest> Poi { get; private set; }

		public PointOfInterestData()
		{
			RegisterField(Poi = new MessageField<PointOfInterest>("poi", 1));
		}

		public PointOfInterestData(PointOfInterest poi) : this()
		{
			Poi.Value = poi;
		}
				
		public PointOfInterestData Clone()
		{
			return (PointOfInterestData)InternalClone();
		}
		
		/// <summary>
		/// A null Poi gives a DTO whose Poi is null; otherwise the whole PointOfInterest, including
		/// its Path, is converted.
		/// </summary>
		public PointOfInterestDataDto ToDto()
		{
			return new PointOfInterestDataDto()
			{
				Poi = Poi.Value != null ? Poi.Value.ToDto() : null			};
		}
		
		public static PointOfInterestDataDto DtoFromByteArray(byte[] state)
		{
			var ms = new MemoryStream(state);
			var serializer = new BinaryReaderSerializer(ms);
			var message = new PointOfInterestData();
			message.Serialize(serializer);
			return message.ToDto();
		}
	}
}

namespace ClientInterface.Generated
{
	[Internal.DtoExtension]
	public static class PointOfInterestDataDtoExtension
	{
		public static PointOfInterestData ToMessage(this PointOfInterestDataDto dto)
		{
			return new PointOfInterestData(
				 	
				dto.Poi != null ? dto.Poi.ToMessage() : null			);
		}
		
		/// <summary>
		/// Goes DTO to message to bytes, through the nested PointOfInterest's ToMessage.
		/// </summary>
		public static byte[] ToByteArray(this PointOfInterestDataDto dto)
		{
			var ms = new MemoryStream();
			var serializer = new BinaryWriterSerializer(ms);
			dto.ToMessage().Serialize(serializer);
			return ms.ToArray();
		}
	}
}
