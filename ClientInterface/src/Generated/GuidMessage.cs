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
    public class GuidMessage : ClientInterface.BaseMessage 
    {
        public GuidField Id { get; private set; }

        public GuidMessage() 
        {
            RegisterField(Id = new GuidField("id", 1));
        }

        public GuidMessage(Guid id) : this() 
        {
            this.Id.Value = id;
        }

        public GuidMessage Clone()
        {
            return (GuidMessage)InternalClone();
        }
        
        public GuidMessageDto ToDto()
        {
            return new GuidMessageDto {
                Id = this.Id.Value,
            };
        }

        public static GuidMessageDto DtoFromByteArray(byte[] state) 
        {
            MemoryStream ms = new MemoryStream(state);
            BinaryReaderSerializer r = new BinaryReaderSerializer(ms, false);
            GuidMessage m = new GuidMessage();
            m.Serialize(r);
            return m.ToDto();
        }
    }

    [ClientInterface.Internal.DtoExtension]
    public static class GuidMessageDtoExtension
    {
        public static GuidMessage ToMessage(this GuidMessageDto dto)
        {
            return new GuidMessage(dto.Id);
        }
        
        public static byte[] ToByteArray(this GuidMessageDto dto) 
        {
            MemoryStream ms = new MemoryStream();
            BinaryWriterSerializer w = new BinaryWriterSerializer(ms, false);
            ToMessage(dto).Serialize(w);
            return ms.ToArray();
        }
    }
}

#pragma warning restore 1591
