/*
 * Carries a single integer count in one Int32Field on a BaseMessage, with the usual conversions
 * between the message, StackableItemInfoDto and a byte array.
 */
using ClientInterface;
using System;
using System.IO;
using System.Linq;

namespace ClientInterface.Generated
{
    public class StackableItemInfo
        : BaseMessage
    {
        public Int32Field Count { get; private set; }
        
        public StackableItemInfo()
        {
            // Field number 1 is the only field, so the full constructor takes just this one value.
            this.Count = new Int32Field("count", 1);
            this.RegisterField(this.Count);
        }
        
        public StackableItemInfo(System.Int32 count)
            : this()
        {
            // Runs after : this(), so the Count field object already exists.
            this.Count.Value = count;
        }
        
        public StackableItemInfo Clone()
        { return (StackableItemInfo)this.InternalClone(); }
        
        public StackableItemInfoDto ToDto()
        {
            // An int is copied by value, so the DTO is fully independent of the message.
            return new StackableItemInfoDto
            {
                Count = this.Count.Value,
            };
        }
        
        /// <summary>
        /// Create DTO by taking an byte array (serialized DTO).
        /// </summary>
        /// <param name="state"> Byte array (serialized DTO). </param>
        /// <returns> Created DTO. </returns>
        public static StackableItemInfoDto DtoFromByteArray(byte[] state)
        {
            var memStream = new MemoryStream(state);
            var reader = new BinaryReaderSerializer(memStream, false);
            var message = new global::ClientInterface.Generated.StackableItemInfo();
            
            // Fills the empty message's count from the reader before it is copied out.
            message.Serialize(reader);
            return message.ToDto();
        }
    }

    [Internal.DtoExtension]
    public static class StackableItemInfoDtoExtension
    {
        public static global::ClientInterface.Generated.StackableItemInfo ToMessage(this StackableItemInfoDto dto)
        {
            // A null dto throws NullReferenceException when dto.Count is read.
            return new global::ClientInterface.Generated.StackableItemInfo(
                dto.Count
                
            );
        }
        
        /// <summary>
        /// Serialize DTO into byte array.
        /// </summary>
        /// <param name="dto"> DTO. </param>
        /// <returns> Byte array. </returns>
        public static byte[] ToByteArray(this StackableItemInfoDto dto)
        {
            var memStream = new MemoryStream();
            var writer = new BinaryWriterSerializer(memStream, false);
            
            // The DTO is turned into a message so that Serialize can write the count.
            dto.ToMessage().Serialize(writer);
			
            return memStream.ToArray();
        }
    }
}
