/*
 * Carries a request that names a requesting hero, a target hero and a GuildMemberRole value, held
 * as two GuidField members and one EnumField on a BaseMessage. It converts between the message,
 * SetRoleRequestDto and bytes: ToDto and ToMessage copy the three values across, and the
 * byte-array methods run Serialize over a MemoryStream with a reader or a writer.
 */
using ClientInterface;
using System;
using System.IO;
using System.Linq;

namespace ClientInterface.Generated
{
    public class SetRoleRequest
        : BaseMessage
    {
        public GuidField RequesterHeroId { get; private set; }
        
        public GuidField TargetHeroId { get; private set; }
        
        public EnumField<GuildMemberRole> Role { get; private set; }
        
        public SetRoleRequest()
        {
            // Field numbers 1 to 3 follow the creation order, and the full constructor's parameter
            // order matches them.
            this.RequesterHeroId = new GuidField("requester_hero_id", 1);
            this.RegisterField(this.RequesterHeroId);
            this.TargetHeroId = new GuidField("target_hero_id", 2);
            this.RegisterField(this.TargetHeroId);
            this.Role = new EnumField<GuildMemberRole>("role", 3);
            this.RegisterField(this.Role);
        }
        
        /// <summary>
        /// Both hero ids are Guid, so swapping them at a call site compiles without complaint.
        /// ToMessage passes requester before target to match this signature.
        /// </summary>
        public SetRoleRequest(System.Guid requesterHeroId, System.Guid targetHeroId, GuildMemberRole role)
            : this()
        {
            this.RequesterHeroId.Value = requesterHeroId;
            this.TargetHeroId.Value = targetHeroId;
            this.Role.Value = role;
        }
        
        public SetRoleRequest Clone()
        { return (SetRoleRequest)this.InternalClone(); }
        
        public SetRoleRequestDto ToDto()
        {
            // All three values are value types, so the DTO receives copies, shares no references
            // with the message and needs no null checks.
            return new SetRoleRequestDto
            {
                RequesterHeroId = this.RequesterHeroId.Value,
                TargetHeroId = this.TargetHeroId.Value,
                Role = this.Role.Value,
            };
        }
        
        /// <summary>
        /// Create DTO by taking an byte array (serialized DTO).
        /// </summary>
        /// <param name="state"> Byte array (serialized DTO). </param>
        /// <returns> Created DTO. </returns>
        public static SetRoleRequestDto DtoFromByteArray(byte[] state)
        {
            var memStream = new MemoryStream(state);
            var reader = new BinaryReaderSerializer(memStream, false);
            var message = new global::ClientInterface.Generated.SetRoleRequest();
            
            // Fills the fresh message from the reader before ToDto reads its three fields.
            message.Serialize(reader);
            return message.ToDto();
        }
    }

    [Internal.DtoExtension]
    public static class SetRoleRequestDtoExtension
    {
        public static global::ClientInterface.Generated.SetRoleRequest ToMessage(this SetRoleRequestDto dto)
        {
            return new global::ClientInterface.Generated.SetRoleRequest(
                dto.RequesterHeroId,
                dto.TargetHeroId,
                dto.Role
                
            );
        }
        
        /// <summary>
        /// Serialize DTO into byte array.
        /// </summary>
        /// <param name="dto"> DTO. </param>
        /// <returns> Byte array. </returns>
        public static byte[] ToByteArray(this SetRoleRequestDto dto)
        {
            var memStream = new MemoryStream();
            var writer = new BinaryWriterSerializer(memStream, false);
            
            // Serialize belongs to the message, so the DTO is turned into a message first and then
            // written into the stream.
            dto.ToMessage().Serialize(writer);
			
            return memStream.ToArray();
        }
    }
}
