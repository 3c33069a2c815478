/*
 * Rebuilds an EffectData message from its DTO and can serialize it into bytes through a memory
 * stream.
 */
using System.IO;
using System.Linq;
using ClientInterface;
using ClientInterface.Internal;

namespace ClientInterface.Generated {
    [DtoExtension]
    public static class EffectDataDtoExtension {
    	public static EffectData ToMessage(this EffectDataDto dto) {
    		// The byte payload is copied with ToArray, so the message does not share the DTO's
    		// array. A null payload stays null.
    		return new EffectData(dto.Id, dto.Type, dto.EffectUniqueData != null ? dto.EffectUniqueData.ToArray() : null, dto.Description);
    	}
    
    	public static byte[] ToByteArray(this EffectDataDto dto) {
    		var output = new MemoryStream();
    		var writeSerializer = new BinaryWriterSerializer(output);
    		dto.ToMessage().Serialize(writeSerializer);
    		return output.ToArray();
    	}
    }
}
