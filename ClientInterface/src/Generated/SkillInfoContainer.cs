/*
 * Wraps a list of SkillInfo messages in one message so that many skills go through a single
 * conversion. ToDto maps each element to a SkillInfoDto, ToMessage maps each DTO back through
 * SkillInfoDtoExtension.ToMessage, and the byte-array methods serialize the whole list in one
 * pass.
 */
using ClientInterface;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace ClientInterface.Generated
{
    public class SkillInfoContainer
        : BaseMessage
    {
        /// <summary>
        /// The single field, number 1, whose Value is a list of SkillInfo messages.
        /// </summary>
        public RepeatedMessageField<SkillInfo> Skills { get; private set; }
        
        public SkillInfoContainer()
        {
            this.Skills = new RepeatedMessageField<SkillInfo>("skills", 1);
            this.RegisterField(this.Skills);
        }
        
        public SkillInfoContainer(List<SkillInfo> skills)
            : this()
        {
            // The list is not copied here; ToMessage supplies a newly built list.
            this.Skills.Value = skills;
        }
        
        public SkillInfoContainer Clone()
        { return (SkillInfoContainer)this.InternalClone(); }
        
        public SkillInfoContainerDto ToDto()
        {
            // Builds a new list, and Select keeps the order: three skills give three DTOs in the
            // same order. An empty list gives an empty list, and null gives null.
            return new SkillInfoContainerDto
            {
                Skills = this.Skills.Value != null ? this.Skills.Value.Select(v => v.ToDto()).ToList() : null,
            };
        }
        
        /// <summary>
        /// Create DTO by taking an byte array (serialized DTO).
        /// </summary>
        /// <param name="state"> Byte array (serialized DTO). </param>
        /// <returns> Created DTO. </returns>
        public static SkillInfoContainerDto DtoFromByteArray(byte[] state)
        {
            var memStream = new MemoryStream(state);
            var reader = new BinaryReaderSerializer(memStream, false);
            var message = new global::ClientInterface.Generated.SkillInfoContainer();
            
            message.Serialize(reader);
            return message.ToDto();
        }
    }

    [Internal.DtoExtension]
    public static class SkillInfoContainerDtoExtension
    {
        public static global::ClientInterface.Generated.SkillInfoContainer ToMessage(this SkillInfoContainerDto dto)
        {
            // Each element is rebuilt as a SkillInfo message, and a null Skills list stays null.
            return new global::ClientInterface.Generated.SkillInfoContainer(
                dto.Skills != null ? dto.Skills.Select(v => SkillInfoDtoExtension.ToMessage(v)).ToList() : null
                
            );
        }
        
        /// <summary>
        /// Serialize DTO into byte array.
        /// </summary>
        /// <param name="dto"> DTO. </param>
        /// <returns> Byte array. </returns>
        public static byte[] ToByteArray(this SkillInfoContainerDto dto)
        {
            var memStream = new MemoryStream();
            var writer = new BinaryWriterSerializer(memStream, false);
            
            // Serializing the container writes every contained skill along with it.
            dto.ToMessage().Serialize(writer);
			
            return memStream.ToArray();
        }
    }
}
