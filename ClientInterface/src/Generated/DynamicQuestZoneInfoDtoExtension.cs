/*
 * Rebuilds a DynamicQuestZoneInfo from its DTO, or serializes it into bytes through a memory
 * stream.
 */
using System.IO;
using System.Linq;
using ClientInterface;
using ClientInterface.Internal;

namespace ClientInterface.Generated {
    [DtoExtension]
    public static class DynamicQuestZoneInfoDtoExtension {
    	public static DynamicQuestZoneInfo ToMessage(this DynamicQuestZoneInfoDto dto) {
    		// The three integers are passed positionally as zoneId, respawnTime and expireTime, so
    		// the order matters.
    		return new DynamicQuestZoneInfo(dto.ZoneId, dto.RespawnTime, dto.ExpireTime);
    	}
    
    	public static byte[] ToByteArray(this DynamicQuestZoneInfoDto dto) {
    		var output = new MemoryStream();
    		var writeSerializer = new BinaryWriterSerializer(output);
    		dto.ToMessage().Serialize(writeSerializer);
    		return output.ToArray();
    	}
    }
}
