/*
 * Rebuilds a DynamicQuestsInfo from its DTO and can serialize that message into a byte array.
 */
using System.IO;
using System.Linq;
using ClientInterface;
using ClientInterface.Internal;

namespace ClientInterface.Generated {
    [DtoExtension]
    public static class DynamicQuestsInfoDtoExtension {
    	public static DynamicQuestsInfo ToMessage(this DynamicQuestsInfoDto dto) {
    		// Null lists stay null. Message lists are converted element by element, and the float
    		// and enum lists are copied with ToList. Arguments follow the constructor order from
    		// zoneId through weight.
    		return new DynamicQuestsInfo(dto.ZoneId, dto.Poi, dto.Areas != null ? dto.Areas.Select(v => v.ToMessage()).ToList() : null, dto.Filter != null ? dto.Filter.Select(v => v.ToMessage()).ToList() : null, dto.DifficultyWeight != null ? dto.DifficultyWeight.ToList() : null, dto.TimeLimit, dto.Types != null ? dto.Types.ToList() : null, dto.Weight);
    	}
    
    	public static byte[] ToByteArray(this DynamicQuestsInfoDto dto) {
    		var output = new MemoryStream();
    		var writeSerializer = new BinaryWriterSerializer(output);
    		dto.ToMessage().Serialize(writeSerializer);
    		return output.ToArray();
    	}
    }
}
