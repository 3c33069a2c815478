/*
 * Extension methods that turn an AppVersionDto into an AppVersion message or into its full binary
 * encoding. The marker attribute lets DtoConverter find this class; it registers ToMessage as the
 * DTO-to-message converter and ToByteArray, which returns byte[], as the byte encoder.
 */
using ClientInterface.Internal;
using ClientInterface;
using System.IO;
using ClientInterface.Generated;
namespace ClientInterface.Generated {
    [ClientInterface.Internal.DtoExtensionAttribute()]
    public static class AppVersionDtoExtension
    {
        public static AppVersion ToMessage(this AppVersionDto dto) 
        {
            return new AppVersion(dto.Major, dto.Minor, dto.Revision);
        }
        public static byte[] ToByteArray(this AppVersionDto dto) 
        {
            var stream = new MemoryStream();
            var serializer = new BinaryWriterSerializer (stream, false);
            dto.ToMessage ().Serialize (serializer);
            return stream.ToArray ();
        }
    }
}
