/*
 * Holds a guild Guid, the invited hero's Guid, the inviting hero's Guid, a registration DateTime
 * and the inviter's HeroPublicProfile as five registered fields, and converts them between
 * message, DTO and bytes. Only the nested profile is checked for null in ToDto and ToMessage; the
 * three Guids and the time are value types and pass straight through. Bytes enter through
 * DtoFromByteArray and leave through the extension's ToByteArray, both calling the same Serialize
 * method with a reader or a writer.
 */
using System;
using System.IO;
using System.Linq;

namespace ClientInterface.Generated
{
	public class PendingGuildInvite : BaseMessage
	{
		public GuidField GuildId { get; private set; }

		public GuidField HeroId { get; private set; }

		public GuidField InviterHeroId { get; private set; }

		public DateTimeField RegisterTime { get; private set; }

		public MessageField<HeroPublicProfile> InviterHeroProfile { get; private set; }

		public PendingGuildInvite()
		{
			RegisterField(GuildId = new GuidField("guild_id", 1));
			RegisterField(HeroId = new GuidField("hero_id", 2));
			RegisterField(InviterHeroId = new GuidField("inviter_hero_id", 3));
			RegisterField(RegisterTime = new DateTimeField("register_time", 4));
			RegisterField(InviterHeroProfile = new MessageField<HeroPublicProfile>("inviter_hero_profile", 5));
		}

		/// <summary>
		/// HeroId and InviterHeroId are adjacent Guid parameters, so swapping the two arguments
		/// compiles without any error.
		/// </summary>
		public PendingGuildInvite(Guid guildId, Guid heroId, Guid inviterHeroId, DateTime registerTime, HeroPublicProfile inviterHeroProfile) : this()
		{
			GuildId.Value = guildId;
			HeroId.Value = heroId;
			InviterHeroId.Value = inviterHeroId;
			RegisterTime.Value = registerTime;
			InviterHeroProfile.Value = inviterHeroProfile;
		}
				
		/// <summary>
		/// Returns the base class's clone cast to this type.
		/// </summary>
		public PendingGuildInvite Clone()
		{
			return (PendingGuildInvite)InternalClone();
		}
		
		public PendingGuildInviteDto ToDto()
		{
			return new PendingGuildInviteDto()
			{
				GuildId = GuildId.Value,				HeroId = HeroId.Value,				InviterHeroId = InviterHeroId.Value,				RegisterTime = RegisterTime.Value,				InviterHeroProfile = InviterHeroProfile.Value != null ? InviterHeroProfile.Value.ToDto() : null			};
		}
		
		public static PendingGuildInviteDto DtoFromByteArray(byte[] state)
		{
			var ms = new MemoryStream(state);
			var serializer = new BinaryReaderSerializer(ms);
			var message = new PendingGuildInvite();
			message.Serialize(serializer);
			return message.ToDto();
		}
	}
}

namespace ClientInterface.Generated
{
	[Internal.DtoExtension]
	public static class PendingGuildInviteDtoExtension
	{
		public static PendingGuildInvite ToMessage(this PendingGuildInviteDto dto)
		{
			return new PendingGuildInvite(
				dto.GuildId,
				 				dto.HeroId,
				 				dto.InviterHeroId,
				 				dto.RegisterTime,
				 	
				dto.InviterHeroProfile != null ? dto.InviterHeroProfile.ToMessage() : null			);
		}
		
		/// <summary>
		/// Goes DTO to message to bytes; a null InviterHeroProfile reaches the message as null.
		/// </summary>
		public static byte[] ToByteArray(this PendingGuildInviteDto dto)
		{
			var ms = new MemoryStream();
			var serializer = new BinaryWriterSerializer(ms);
			dto.ToMessage().Serialize(serializer);
			return ms.ToArray();
		}
	}
}
