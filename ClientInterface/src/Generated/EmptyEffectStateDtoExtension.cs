/*
 * Turns an EmptyEffectStateDto into a new EmptyEffectState, or into that message's serialized
 * bytes.
 */
using System.IO;
using System.Linq;
using ClientInterface;
using ClientInterface.Internal;

namespace ClientInterface.Generated {
    [DtoExtension]
    public static class EmptyEffectStateDtoExtension {
    	public static EmptyEffectState ToMessage(this EmptyEffectStateDto dto) {
    		// The DTO carries no data, so its contents are ignored and a fresh message is
    		// returned.
    		return new EmptyEffectState();
    	}
    
    	public static byte[] ToByteArray(this EmptyEffectStateDto dto) {
    		var output = new MemoryStream();
    		var writeSerializer = new BinaryWriterSerializer(output);
    		dto.ToMessage().Serialize(writeSerializer);
    		return output.ToArray();
    	}
    }
}
