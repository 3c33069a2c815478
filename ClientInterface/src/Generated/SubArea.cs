/*
 * Describes a sub-area by numeric id, name, minimum and maximum level and theme, using five flat
 * fields on a BaseMessage. It converts between the message, SubAreaDto and bytes: ToDto and
 * ToMessage copy each value across, and the byte-array methods run Serialize with a reader or a
 * writer over a MemoryStream.
 */
using ClientInterface;
using System;
using System.IO;
using System.Linq;

namespace ClientInterface.Generated
{
    public class SubArea
        : BaseMessage
    {
        public Int32Field Id { get; private set; }
        
        public StringField Name { get; private set; }
        
        public Int32Field LevelMin { get; private set; }
        
        /// <summary>
        /// LevelMin and LevelMax are separate fields. Nothing here requires min to be no greater
        /// than max, so the values are carried exactly as given.
        /// </summary>
        public Int32Field LevelMax { get; private set; }
        
        public StringField Theme { get; private set; }
        
        public SubArea()
        {
            // Numbers 1 to 5 follow the creation order; the full constructor's parameters use the
            // same order.
            this.Id = new Int32Field("id", 1);
            this.RegisterField(this.Id);
            this.Name = new StringField("name", 2);
            this.RegisterField(this.Name);
            this.LevelMin = new Int32Field("level_min", 3);
            this.RegisterField(this.LevelMin);
            this.LevelMax = new Int32Field("level_max", 4);
            this.RegisterField(this.LevelMax);
            this.Theme = new StringField("theme", 5);
            this.RegisterField(this.Theme);
        }
        
        /// <summary>
        /// levelMin and levelMax are adjacent int parameters, so swapping them at a call site
        /// compiles and silently inverts the range.
        /// </summary>
        public SubArea(System.Int32 id, System.String name, System.Int32 levelMin, System.Int32 levelMax, System.String theme)
            : this()
        {
            this.Id.Value = id;
            this.Name.Value = name;
            this.LevelMin.Value = levelMin;
            this.LevelMax.Value = levelMax;
            this.Theme.Value = theme;
        }
        
        /// <summary>
        /// The cast throws InvalidCastException if InternalClone returns another type.
        /// </summary>
        public SubArea Clone()
        { return (SubArea)this.InternalClone(); }
        
        public SubAreaDto ToDto()
        {
            // Every value is an int or a string, so the DTO shares nothing changeable with the
            // message.
            return new SubAreaDto
            {
                Id = this.Id.Value,
                Name = this.Name.Value,
                LevelMin = this.LevelMin.Value,
                LevelMax = this.LevelMax.Value,
                Theme = this.Theme.Value,
            };
        }
        
        /// <summary>
        /// Create DTO by taking an byte array (serialized DTO).
        /// </summary>
        /// <param name="state"> Byte array (serialized DTO). </param>
        /// <returns> Created DTO. </returns>
        public static SubAreaDto DtoFromByteArray(byte[] state)
        {
            var memStream = new MemoryStream(state);
            var reader = new BinaryReaderSerializer(memStream, false);
            var message = new global::ClientInterface.Generated.SubArea();
            
            // Fills the empty message from the reader so that ToDto has values to copy.
            message.Serialize(reader);
            return message.ToDto();
        }
    }

    [Internal.DtoExtension]
    public static class SubAreaDtoExtension
    {
        public static global::ClientInterface.Generated.SubArea ToMessage(this SubAreaDto dto)
        {
            // Arguments follow constructor order, so dto.LevelMin comes before dto.LevelMax. A
            // null dto throws NullReferenceException.
            return new global::ClientInterface.Generated.SubArea(
                dto.Id,
                dto.Name,
                dto.LevelMin,
                dto.LevelMax,
                dto.Theme
                
            );
        }
        
        /// <summary>
        /// Serialize DTO into byte array.
        /// </summary>
        /// <param name="dto"> DTO. </param>
        /// <returns> Byte array. </returns>
        public static byte[] ToByteArray(this SubAreaDto dto)
        {
            var memStream = new MemoryStream();
            var writer = new BinaryWriterSerializer(memStream, false);
            
            // Converts to a message first because Serialize lives on the message.
            dto.ToMessage().Serialize(writer);
			
            // ToArray returns all bytes written, whatever the stream position.
            return memStream.ToArray();
        }
    }
}
