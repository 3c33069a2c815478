/*
 * Pairs a nested PointOfInterestData with a hero Guid as the request body that
 * PoisController.SendPoiAction sends, and converts it between message, DTO and bytes. The nested
 * data is converted through its own ToDto and ToMessage, which in turn convert the PointOfInterest
 * and its Path, so one call walks the whole tree.
 */
using System;
using System.IO;
using System.Linq;

namespace ClientInterface.Generated
{
	public class PoiActionSendInfoMessage : BaseMessage
	{
		public MessageField<PointOfInterestData> PoiData { get; private set; }

		public GuidField HeroId { get; private set; }

		public PoiActionSendInfoMessage()
		{
			RegisterField(PoiData = new MessageField<PointOfInterestData>("poi_data", 1));
			RegisterField(HeroId = new GuidField("hero_id", 2));
		}

		/// <summary>
		/// PoisController's second SendPoiAction overload builds its request through this
		/// constructor.
		/// </summary>
		public PoiActionSendInfoMessage(PointOfInterestData poiData, Guid heroId) : this()
		{
			PoiData.Value = poiData;
			HeroId.Value = heroId;
		}
				
		public PoiActionSendInfoMessage Clone()
		{
			return (PoiActionSendInfoMessage)InternalClone();
		}
		
		/// <summary>
		/// A null PoiData becomes null; the Guid is copied as a value.
		/// </summary>
		public PoiActionSendInfoMessageDto ToDto()
		{
			return new PoiActionSendInfoMessageDto()
			{
				PoiData = PoiData.Value != null ? PoiData.Value.ToDto() : null,				HeroId = HeroId.Value			};
		}
		
		public static PoiActionSendInfoMessageDto DtoFromByteArray(byte[] state)
		{
			var ms = new MemoryStream(state);
			var serializer = new BinaryReaderSerializer(ms);
			var message = new PoiActionSendInfoMessage();
			message.Serialize(serializer);
			return message.ToDto();
		}
	}
}

namespace ClientInterface.Generated
{
	[Internal.DtoExtension]
	public static class PoiActionSendInfoMessageDtoExtension
	{
		public static PoiActionSendInfoMessage ToMessage(this PoiActionSendInfoMessageDto dto)
		{
			return new PoiActionSendInfoMessage(
				 	
				dto.PoiData != null ? dto.PoiData.ToMessage() : null, 				dto.HeroId			);
		}
		
		public static byte[] ToByteArray(this PoiActionSendInfoMessageDto dto)
		{
			var ms = new MemoryStream();
			var serializer = new BinaryWriterSerializer(ms);
			dto.ToMessage().Serialize(serializer);
			return ms.ToArray();
		}
	}
}
