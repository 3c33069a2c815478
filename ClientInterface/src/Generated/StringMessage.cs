/*
 * Carries one string in a single StringField on a BaseMessage, converting it to and from
 * StringMessageDto and a byte array through the same copy-and-Serialize steps as the other
 * messages.
 */
using ClientInterface;
using System;
using System.IO;
using System.Linq;

namespace ClientInterface.Generated
{
    public class StringMessage
        : BaseMessage
    {
        public StringField Msg { get; private set; }
        
        public StringMessage()
        {
            // Field number 1 is the only field, which makes the full constructor a one-argument
            // call.
            this.Msg = new StringField("msg", 1);
            this.RegisterField(this.Msg);
        }
        
        public StringMessage(System.String msg)
            : this()
        {
            // The string is passed on as given, including null; this code adds no check.
            this.Msg.Value = msg;
        }
        
        public StringMessage Clone()
        { return (StringMessage)this.InternalClone(); }
        
        public StringMessageDto ToDto()
        {
            // Strings are immutable, so sharing the reference leaves the DTO and the message
            // independent.
            return new StringMessageDto
            {
                Msg = this.Msg.Value,
            };
        }
        
        /// <summary>
        /// Create DTO by taking an byte array (serialized DTO).
        /// </summary>
        /// <param name="state"> Byte array (serialized DTO). </param>
        /// <returns> Created DTO. </returns>
        public static StringMessageDto DtoFromByteArray(byte[] state)
        {
            var memStream = new MemoryStream(state);
            var reader = new BinaryReaderSerializer(memStream, false);
            var message = new global::ClientInterface.Generated.StringMessage();
            
            // Fills the fresh message's string from the reader before ToDto reads it.
            message.Serialize(reader);
            return message.ToDto();
        }
    }

    [Internal.DtoExtension]
    public static class StringMessageDtoExtension
    {
        public static global::ClientInterface.Generated.StringMessage ToMessage(this StringMessageDto dto)
        {
            // A null dto throws NullReferenceException when dto.Msg is read.
            return new global::ClientInterface.Generated.StringMessage(
                dto.Msg
                
            );
        }
        
        /// <summary>
        /// Serialize DTO into byte array.
        /// </summary>
        /// <param name="dto"> DTO. </param>
        /// <returns> Byte array. </returns>
        public static byte[] ToByteArray(this StringMessageDto dto)
        {
            var memStream = new MemoryStream();
            var writer = new BinaryWriterSerializer(memStream, false);
            
            // The message, not the DTO, owns Serialize, so the DTO is converted before writing.
            dto.ToMessage().Serialize(writer);
			
            return memStream.ToArray();
        }
    }
}
