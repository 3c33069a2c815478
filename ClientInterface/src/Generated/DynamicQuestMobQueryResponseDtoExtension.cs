/*
 * Converts a DynamicQuestMobQueryResponseDto into its message, element by element, and can
 * serialize that message into bytes.
 */
using System.IO;
using System.Linq;
using ClientInterface;
using ClientInterface.Internal;

namespace ClientInterface.Generated {
    [DtoExtension]
    public static class DynamicQuestMobQueryResponseDtoExtension {
    	public static DynamicQuestMobQueryResponse ToMessage(this DynamicQuestMobQueryResponseDto dto) {
    		// Each list is handled on its own: null stays null, and otherwise every element goes
    		// through ToMessage in order.
    		return new DynamicQuestMobQueryResponse(dto.Mobs != null ? dto.Mobs.Select(v => v.ToMessage()).ToList() : null, dto.QuestItems != null ? dto.QuestItems.Select(v => v.ToMessage()).ToList() : null);
    	}
    
    	public static byte[] ToByteArray(this DynamicQuestMobQueryResponseDto dto) {
    		var output = new MemoryStream();
    		var writeSerializer = new BinaryWriterSerializer(output);
    		dto.ToMessage().Serialize(writeSerializer);
    		return output.ToArray();
    	}
    }
}
