//
// This is auto-generated code
// Do not edit, your changes will be overridden
//

using System;
using System.Linq;
using System.IO;
using ClientInterface;
using ClientInterface.Internal;

#pragma warning disable 1591

namespace ClientInterface.Generated
{
    public class GetGuildInfoRequest : ClientInterface.BaseMessage 
    {
        public GuidField GuildId { get; private set; }

        public GetGuildInfoRequest() 
        {
            RegisterField(GuildId = new GuidField("guild_id", 1));
        }

        public GetGuildInfoRequest(Guid guildId) : this() 
        {
            this.GuildId.Value = guildId;
        }

        public GetGuildInfoRequest Clone()
        {
            return (GetGuildInfoRequest)InternalClone();
        }
        
        public GetGuildInfoRequestDto ToDto()
        {
            return new GetGuildInfoRequestDto {
                GuildId = this.GuildId.Value,
            };
        }

        public static GetGuildInfoRequestDto DtoFromByteArray(byte[] state) 
        {
            MemoryStream ms = new MemoryStream(state);
            BinaryReaderSerializer r = new BinaryReaderSerializer(ms, false);
            GetGuildInfoRequest m = new GetGuildInfoRequest();
            m.Serialize(r);
            return m.ToDto();
        }
    }

    [ClientInterface.Internal.DtoExtension]
    public static class GetGuildInfoRequestDtoExtension
    {
        public static GetGuildInfoRequest ToMessage(this GetGuildInfoRequestDto dto)
        {
            return new GetGuildInfoRequest(dto.GuildId);
        }
        
        public static byte[] ToByteArray(this GetGuildInfoRequestDto dto) 
        {
            MemoryStream ms = new MemoryStream();
            BinaryWriterSerializer w = new BinaryWriterSerializer(ms, false);
            ToMessage(dto).Serialize(w);
            return ms.ToArray();
        }
    }
}

#pragma warning restore 1591
