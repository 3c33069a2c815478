/*
 * Holds a guild Guid, a hero Guid, a registration DateTime and a nested HeroPublicProfile, and
 * converts them between message, DTO and bytes. The profile is the only field that can be null and
 * the only one checked; the Guids and the time are copied as values. A round trip of ToByteArray
 * followed by DtoFromByteArray runs ToMessage, Serialize with a writer, Serialize with a reader,
 * then ToDto, in that order.
 */
using System;
using System.IO;
using System.Linq;

namespace ClientInterface.Generated
{
	public class PendingGuildApplication : BaseMessage
	{
		public GuidField GuildId { get; private set; }

		public GuidField HeroId { get; private set; }

		public DateTimeField RegisterTime { get; private set; }

		public MessageField<HeroPublicProfile> HeroProfile { get; private set; }

		public PendingGuildApplication()
		{
			RegisterField(GuildId = new GuidField("guild_id", 1));
			RegisterField(HeroId = new GuidField("hero_id", 2));
			RegisterField(RegisterTime = new DateTimeField("register_time", 3));
			RegisterField(HeroProfile = new MessageField<HeroPublicProfile>("hero_profile", 4));
		}

		/// <summary>
		/// ToMessage builds messages through this constructor, so a DTO's values reach the fields
		/// only after this() has created them.
		/// </summary>
		public PendingGuildApplication(Guid guildId, Guid heroId, DateTime registerTime, HeroPublicProfile heroProfile) : this()
		{
			GuildId.Value = guildId;
			HeroId.Value = heroId;
			RegisterTime.Value = registerTime;
			HeroProfile.Value = heroProfile;
		}
				
		public PendingGuildApplication Clone()
		{
			return (PendingGuildApplication)InternalClone();
		}
		
		public PendingGuildApplicationDto ToDto()
		{
			return new PendingGuildApplicationDto()
			{
				GuildId = GuildId.Value,				HeroId = HeroId.Value,				RegisterTime = RegisterTime.Value,				HeroProfile = HeroProfile.Value != null ? HeroProfile.Value.ToDto() : null			};
		}
		
		/// <summary>
		/// Fills a fresh, empty instance from the bytes, then returns its DTO; the message itself
		/// is discarded.
		/// </summary>
		public static PendingGuildApplicationDto DtoFromByteArray(byte[] state)
		{
			var ms = new MemoryStream(state);
			var serializer = new BinaryReaderSerializer(ms);
			var message = new PendingGuildApplication();
			message.Serialize(serializer);
			return message.ToDto();
		}
	}
}

namespace ClientInterface.Generated
{
	[Internal.DtoExtension]
	public static class PendingGuildApplicationDtoExtension
	{
		public static PendingGuildApplication ToMessage(this PendingGuildApplicationDto dto)
		{
			return new PendingGuildApplication(
				dto.GuildId,
				 				dto.HeroId,
				 				dto.RegisterTime,
				 	
				dto.HeroProfile != null ? dto.HeroProfile.ToMessage() : null			);
		}
		
		public static byte[] ToByteArray(this PendingGuildApplicationDto dto)
		{
			var ms = new MemoryStream();
			var serializer = new BinaryWriterSerializer(ms);
			dto.ToMessage().Serialize(serializer);
			return ms.ToArray();
		}
	}
}
