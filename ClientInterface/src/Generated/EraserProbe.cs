//
// This is auto-generated code
// Do not edit, your changes will be overridden
//

using System.Collections.Generic;
using System.Linq;
using System.IO;
using ClientInterface;
using ClientInterface.Internal;

#pragma warning disable 1591

namespace ClientInterface.Generated
{
    public class EraserProbe : ClientInterface.BaseMessage 
    {
        public StringField Key { get; private set; }
        public StringField Data { get; private set; }
        public RepeatedMessageField<EraserProbe> Children { get; private set; }

        public EraserProbe() 
        {
            RegisterField(Key = new StringField("key", 1));
            RegisterField(Data = new StringField("data", 2));
            RegisterField(Children = new RepeatedMessageField<EraserProbe>("children", 3));
        }

        public EraserProbe(string key, string data, List<EraserProbe> children) : this() 
        {
            this.Key.Value = key;
            this.Data.Value = data;
            this.Children.Value = children;
        }

        public EraserProbe Clone()
        {
            return (EraserProbe)InternalClone();
        }
        
        public EraserProbeDto ToDto()
        {
            return new EraserProbeDto {
                Key = this.Key.Value,
                Data = this.Data.Value,
                Children = this.Children.Value != null ? this.Children.Value.Select(v => v.ToDto()).ToList() : null,
            };
        }

        public static EraserProbeDto DtoFromByteArray(byte[] state) 
        {
            MemoryStream ms = new MemoryStream(state);
            BinaryReaderSerializer r = new BinaryReaderSerializer(ms, false);
            EraserProbe m = new EraserProbe();
            m.Serialize(r);
            return m.ToDto();
        }
    }

    [ClientInterface.Internal.DtoExtension]
    public static class EraserProbeDtoExtension
    {
        public static EraserProbe ToMessage(this EraserProbeDto dto)
        {
            return new EraserProbe(dto.Key, dto.Data, dto.Children != null ? dto.Children.Select(v => ToMessage(v)).ToList() : null);
        }
        
        public static byte[] ToByteArray(this EraserProbeDto dto) 
        {
            MemoryStream ms = new MemoryStream();
            BinaryWriterSerializer w = new BinaryWriterSerializer(ms, false);
            ToMessage(dto).Serialize(w);
            return ms.ToArray();
        }
    }
}

#pragma warning restore 1591
