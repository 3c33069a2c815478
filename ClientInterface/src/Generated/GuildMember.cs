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
    public class GuildMember : ClientInterface.BaseMessage 
    {
        public GuidField HeroId { get; private set; }
        public StringField Name { get; private set; }
        public Int32Field Level { get; private set; }
        public EnumField<HeroClass> HeroClass { get; private set; }
        public EnumField<GuildMemberRole> Role { get; private set; }

        public GuildMember() 
        {
            RegisterField(HeroId = new GuidField("hero_id", 1));
            RegisterField(Name = new StringField("name", 2));
            RegisterField(Level = new Int32Field("level", 3));
            RegisterField(HeroClass = new EnumField<Generated.HeroClass>("hero_class", 4));
            RegisterField(Role = new EnumField<GuildMemberRole>("role", 5));
        }

        public GuildMember(Guid heroId, string name, int level, HeroClass heroClass, GuildMemberRole role) : this() 
        {
            this.HeroId.Value = heroId;
            this.Name.Value = name;
            this.Level.Value = level;
            this.HeroClass.Value = heroClass;
            this.Role.Value = role;
        }

        public GuildMember Clone()
        {
            return (GuildMember)InternalClone();
        }
        
        public GuildMemberDto ToDto()
        {
            return new GuildMemberDto {
                HeroId = this.HeroId.Value,
                Name = this.Name.Value,
                Level = this.Level.Value,
                HeroClass = this.HeroClass.Value,
                Role = this.Role.Value,
            };
        }

        public static GuildMemberDto DtoFromByteArray(byte[] state) 
        {
            MemoryStream ms = new MemoryStream(state);
            BinaryReaderSerializer r = new BinaryReaderSerializer(ms, false);
            GuildMember m = new GuildMember();
            m.Serialize(r);
            return m.ToDto();
        }
    }

    [ClientInterface.Internal.DtoExtension]
    public static class GuildMemberDtoExtension
    {
        public static GuildMember ToMessage(this GuildMemberDto dto)
        {
            return new GuildMember(dto.HeroId, dto.Name, dto.Level, dto.HeroClass, dto.Role);
        }
        
        public static byte[] ToByteArray(this GuildMemberDto dto) 
        {
            MemoryStream ms = new MemoryStream();
            BinaryWriterSerializer w = new BinaryWriterSerializer(ms, false);
            ToMessage(dto).Serialize(w);
            return ms.ToArray();
        }
    }
}

#pragma warning restore 1591
