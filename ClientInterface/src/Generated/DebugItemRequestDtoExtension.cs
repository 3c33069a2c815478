/*
 * Converts a DebugItemRequestDto back into a DebugItemRequest, or into bytes by serializing that
 * rebuilt message into a memory stream.
 */
using System.IO;
using System.Linq;
using ClientInterface;
using ClientInterface.Internal;

namespace ClientInterface.Generated {
    [DtoExtension]
    public static class DebugItemRequestDtoExtension {
    	public static DebugItemRequest ToMessage(this DebugItemRequestDto dto) {
    		return new DebugItemRequest(dto.MobLevel, dto.Rarity, dto.ItemSlot);
    	}
    
    	public static byte[] ToByteArray(this DebugItemRequestDto dto) {
    		var output = new MemoryStream();
    		var writeSerializer = new BinaryWriterSerializer(output);
    		// The output is produced by the message's Serialize, not by the DTO itself.
    		dto.ToMessage().Serialize(writeSerializer);
    		return output.ToArray();
    	}
    }
}
