//
// This is auto-generated code
// Do not edit, your changes will be overridden
//

using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using ClientInterface;
using ClientInterface.Internal;

#pragma warning disable 1591

namespace ClientInterface.Generated
{
    public class GuildInfo : ClientInterface.BaseMessage 
    {
        public GuidField Id { get; private set; }
        public StringField Name { get; private set; }
        public StringField Description { get; private set; }
        public BoolField Open { get; private set; }
        public RepeatedMessageField<GuildMember> Members { get; private set; }
        public Int32Field MaxMembers { get; private set; }

        public GuildInfo() 
        {
            RegisterField(Id = new GuidField("id", 1));
            RegisterField(Name = new StringField("name", 2));
            RegisterField(Description = new StringField("description", 3));
            RegisterField(Open = new BoolField("open", 4));
            RegisterField(Members = new RepeatedMessageField<GuildMember>("members", 5));
            RegisterField(MaxMembers = new Int32Field("max_members", 6));
        }

        public GuildInfo(Guid id, string name, string description, bool open, List<GuildMember> members, int maxMembers) : this() 
        {
            this.Id.Value = id;
            this.Name.Value = name;
            this.Description.Value = description;
            this.Open.Value = open;
            this.Members.Value = members;
            this.MaxMembers.Value = maxMembers;
        }

        public GuildInfo Clone()
        {
            return (GuildInfo)InternalClone();
        }
        
        public GuildInfoDto ToDto()
        {
            return new GuildInfoDto {
                Id = this.Id.Value,
                Name = this.Name.Value,
                Description = this.Description.Value,
                Open = this.Open.Value,
                Members = this.Members.Value != null ? this.Members.Value.Select(v => v.ToDto()).ToList() : null,
                MaxMembers = this.MaxMembers.Value,
            };
        }

        public static GuildInfoDto DtoFromByteArray(byte[] state) 
        {
            MemoryStream ms = new MemoryStream(state);
            BinaryReaderSerializer r = new BinaryReaderSerializer(ms, false);
            GuildInfo m = new GuildInfo();
            m.Serialize(r);
            return m.ToDto();
        }
    }

    [ClientInterface.Internal.DtoExtension]
    public static class GuildInfoDtoExtension
    {
        public static GuildInfo ToMessage(this GuildInfoDto dto)
        {
            return new GuildInfo(dto.Id, dto.Name, dto.Description, dto.Open, dto.Members != null ? dto.Members.Select(v => v.ToMessage()).ToList() : null, dto.MaxMembers);
        }
        
        public static byte[] ToByteArray(this GuildInfoDto dto) 
        {
            MemoryStream ms = new MemoryStream();
            BinaryWriterSerializer w = new BinaryWriterSerializer(ms, false);
            ToMessage(dto).Serialize(w);
            return ms.ToArray();
        }
    }
}

#pragma warning restore 1591
