/*
 * Rebuilds an EncounterTableData message from its DTO and can serialize it into a byte array
 * through a memory stream.
 */
using System.IO;
using System.Linq;
using ClientInterface;
using ClientInterface.Internal;

namespace ClientInterface.Generated {
    [DtoExtension]
    public static class EncounterTableDataDtoExtension {
    	public static EncounterTableData ToMessage(this EncounterTableDataDto dto) {
    		// The table id passes through unchanged. A null encounter list stays null; otherwise
    		// each entry is converted with ToMessage in order.
    		return new EncounterTableData(dto.TableId, dto.Encounters != null ? dto.Encounters.Select(v => v.ToMessage()).ToList() : null);
    	}
    
    	public static byte[] ToByteArray(this EncounterTableDataDto dto) {
    		var output = new MemoryStream();
    		var writeSerializer = new BinaryWriterSerializer(output);
    		dto.ToMessage().Serialize(writeSerializer);
    		return output.ToArray();
    	}
    }
}
