/*
 * Rebuilds a DynamicQuestState from its DTO and can serialize it into bytes through a memory
 * stream.
 */
using System.IO;
using System.Linq;
using ClientInterface;
using ClientInterface.Internal;

namespace ClientInterface.Generated {
    [DtoExtension]
    public static class DynamicQuestStateDtoExtension {
    	public static DynamicQuestState ToMessage(this DynamicQuestStateDto dto) {
    		// All three values are value types, so they are passed straight to the constructor
    		// with no null checks.
    		return new DynamicQuestState(dto.ZoneId, dto.LastSpawn, dto.NextSpawn);
    	}
    
    	public static byte[] ToByteArray(this DynamicQuestStateDto dto) {
    		var output = new MemoryStream();
    		var writeSerializer = new BinaryWriterSerializer(output);
    		dto.ToMessage().Serialize(writeSerializer);
    		return output.ToArray();
    	}
    }
}
