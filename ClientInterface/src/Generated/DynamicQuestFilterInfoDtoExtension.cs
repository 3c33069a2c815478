/*
 * Rebuilds a DynamicQuestFilterInfo message from its DTO and can serialize that message to a byte
 * array.
 */
using System.IO;
using System.Linq;
using ClientInterface;
using ClientInterface.Internal;

namespace ClientInterface.Generated {
    [DtoExtension]
    public static class DynamicQuestFilterInfoDtoExtension {
    	public static DynamicQuestFilterInfo ToMessage(this DynamicQuestFilterInfoDto dto) {
    		// A null Profile is passed as null; otherwise it is converted with its own ToMessage.
    		return new DynamicQuestFilterInfo(dto.Profile != null ? dto.Profile.ToMessage() : null);
    	}
    
    	public static byte[] ToByteArray(this DynamicQuestFilterInfoDto dto) {
    		var output = new MemoryStream();
    		var writeSerializer = new BinaryWriterSerializer(output);
    		dto.ToMessage().Serialize(writeSerializer);
    		return output.ToArray();
    	}
    }
}
