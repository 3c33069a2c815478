/*
 * Maps an EmptyMessageDto to a new EmptyMessage, or to the bytes that message serializes to.
 */
using System.IO;
using System.Linq;
using ClientInterface;
using ClientInterface.Internal;

namespace ClientInterface.Generated {
    [DtoExtension]
    public static class EmptyMessageDtoExtension {
    	/// <summary>
    	/// Nothing is read from the DTO; every call returns a new EmptyMessage.
    	/// </summary>
    	public static EmptyMessage ToMessage(this EmptyMessageDto dto) {
    		return new EmptyMessage();
    	}
    
    	public static byte[] ToByteArray(this EmptyMessageDto dto) {
    		var output = new MemoryStream();
    		var writeSerializer = new BinaryWriterSerializer(output);
    		dto.ToMessage().Serialize(writeSerializer);
    		return output.ToArray();
    	}
    }
}
