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
    public class GearItemInfo : ClientInterface.BaseMessage 
    {
        public EnumField<ItemSlot> ItemSlot { get; private set; }
        public MessageField<Attributes> Attributes { get; private set; }
        public Int32Field Seed { get; private set; }
        public Int32Field Version { get; private set; }
        public Int32Field LevelRequirement { get; private set; }

        public GearItemInfo() 
        {
            RegisterField(ItemSlot = new EnumField<ItemSlot>("itemSlot", 1));
            RegisterField(Attributes = new MessageField<Attributes>("attributes", 2));
            RegisterField(Seed = new Int32Field("seed", 3));
            RegisterField(Version = new Int32Field("version", 4));
            RegisterField(LevelRequirement = new Int32Field("LevelRequirement", 5));
        }

        public GearItemInfo(ItemSlot itemSlot, Attributes attributes, int seed, int version, int levelRequirement) : this() 
        {
            this.ItemSlot.Value = itemSlot;
            this.Attributes.Value = attributes;
            this.Seed.Value = seed;
            this.Version.Value = version;
            this.LevelRequirement.Value = levelRequirement;
        }

        public GearItemInfo Clone()
        {
            return (GearItemInfo)InternalClone();
        }
        
        public GearItemInfoDto ToDto()
        {
            return new GearItemInfoDto {
                ItemSlot = this.ItemSlot.Value,
                Attributes = this.Attributes.Value != null ? this.Attributes.Value.ToDto() : null,
                Seed = this.Seed.Value,
                Version = this.Version.Value,
                LevelRequirement = this.LevelRequirement.Value,
            };
        }

        public static GearItemInfoDto DtoFromByteArray(byte[] state) 
        {
            MemoryStream ms = new MemoryStream(state);
            BinaryReaderSerializer r = new BinaryReaderSerializer(ms, false);
            GearItemInfo m = new GearItemInfo();
            m.Serialize(r);
            return m.ToDto();
        }
    }

    [ClientInterface.Internal.DtoExtension]
    public static class GearItemInfoDtoExtension
    {
        public static GearItemInfo ToMessage(this GearItemInfoDto dto)
        {
            return new GearItemInfo(dto.ItemSlot, dto.Attributes != null ? dto.Attributes.ToMessage() : null, dto.Seed, dto.Version, dto.LevelRequirement);
        }
        
        public static byte[] ToByteArray(this GearItemInfoDto dto) 
        {
            MemoryStream ms = new MemoryStream();
            BinaryWriterSerializer w = new BinaryWriterSerializer(ms, false);
            ToMessage(dto).Serialize(w);
            return ms.ToArray();
        }
    }
}

#pragma warning restore 1591
