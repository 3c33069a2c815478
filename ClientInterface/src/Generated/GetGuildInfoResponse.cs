//
// This is auto-generated code
// Do not edit, your changes will be overridden
//

using System.Linq;
using System.IO;
using ClientInterface;
using ClientInterface.Internal;

#pragma warning disable 1591

namespace ClientInterface.Generated
{
    public class GetGuildInfoResponse : ClientInterface.BaseMessage 
    {
        public MessageField<GuildInfo> GuildInfo { get; private set; }

        public GetGuildInfoResponse() 
        {
            RegisterField(GuildInfo = new MessageField<Generated.GuildInfo>("guild_info", 1));
        }

        public GetGuildInfoResponse(GuildInfo guildInfo) : this() 
        {
            this.GuildInfo.Value = guildInfo;
        }

        public GetGuildInfoResponse Clone()
        {
            return (GetGuildInfoResponse)InternalClone();
        }
        
        public GetGuildInfoResponseDto ToDto()
        {
            return new GetGuildInfoResponseDto {
                GuildInfo = this.GuildInfo.Value != null ? this.GuildInfo.Value.ToDto() : null,
            };
        }

        public static GetGuildInfoResponseDto DtoFromByteArray(byte[] state) 
        {
            MemoryStream ms = new MemoryStream(state);
            BinaryReaderSerializer r = new BinaryReaderSerializer(ms, false);
            GetGuildInfoResponse m = new GetGuildInfoResponse();
            m.Serialize(r);
            return m.ToDto();
        }
    }

    [ClientInterface.Internal.DtoExtension]
    public static class GetGuildInfoResponseDtoExtension
    {
        public static GetGuildInfoResponse ToMessage(this GetGuildInfoResponseDto dto)
        {
            return new GetGuildInfoResponse(dto.GuildInfo != null ? dto.GuildInfo.ToMessage() : null);
        }
        
        public static byte[] ToByteArray(this GetGuildInfoResponseDto dto) 
        {
            MemoryStream ms = new MemoryStream();
            BinaryWriterSerializer w = new BinaryWriterSerializer(ms, false);
            ToMessage(dto).Serialize(w);
            return ms.ToArray();
        }
    }
}

#pragma warning restore 1591
