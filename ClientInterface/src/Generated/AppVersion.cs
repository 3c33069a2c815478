/*
 * Generated message that holds a version as three 32-bit integer fields with ids 1, 2 and 3, which
 * set their ids and order on the wire. It converts to AppVersionDto, clones through BaseMessage,
 * and decodes a byte array written without delta compression straight into a DTO.
 */
using System.IO;
using ClientInterface;
using ClientInterface.Internal;
namespace ClientInterface.Generated
{
    public class AppVersion: BaseMessage
    {
        public Int32Field Major { get; private set;}
        public Int32Field Minor { get; private set;}
        public Int32Field Revision { get; private set;}
        public AppVersion()
        {
            Major = new Int32Field ("major", 1);    
            RegisterField(Major);
            Minor = new Int32Field ("minor", 2);    
            RegisterField(Minor);
            Revision = new Int32Field ("revision", 3);    
            RegisterField(Revision);
        }
        /// <summary>
        /// Chains to the parameterless constructor first, so the fields exist and are registered
        /// before their values are set.
        /// </summary>
        public AppVersion(int major,int minor,int revision):this()
        {
            Major.Value = major;
            Minor.Value = minor;
            Revision.Value = revision;
        }
        public AppVersion Clone() 
        {
            return (AppVersion)InternalClone();
        }
        public AppVersionDto ToDto() 
        {
            var message = new AppVersionDto();
            message.Major = Major.Value;
            message.Minor = Minor.Value;
            message.Revision = Revision.Value;
            return message;
        }

        /// <summary>
        /// Reads with delta compression off, matching the full encoding produced by
        /// AppVersionDtoExtension.ToByteArray.
        /// </summary>
        public static AppVersionDto DtoFromByteArray (byte[] state) 
        {
            var stream = new System.IO.MemoryStream(state);
            var deserializer = new BinaryReaderSerializer(stream, false);
            var message = new AppVersion();
            message.Serialize(deserializer);
            return message.ToDto ();
        }
    }
}
