using System;
using System.IO;
using System.Linq;
using ClientInterface;
using ClientInterface.Internal;

namespace ClientInterface.Generated
{
    /// <summary>
    /// Hero map info of one party member
    /// </summary>
    public class HeroMapInfo : BaseMessage
    {
        /// <summary>
        /// The path the hero is walking; it may be null, and ToDto keeps it null.
        /// </summary>
        public MessageField<ClientInterface.Generated.Path> CurrentPath { get; private set; }

        /// <summary>
        /// A Guid is a value type, so it is never null; an unset id is Guid.Empty.
        /// </summary>
        public GuidField HeroId { get; private set; }

        public MessageField<ClientInterface.Generated.HeroPublicProfile> HeroProfile { get; private set; }

        public HeroMapInfo()
        {
            // Field numbers 1 to 3 must match the peer's definition of this message.
            RegisterField(CurrentPath = new MessageField<ClientInterface.Generated.Path>("current_path", 1));
            RegisterField(HeroId = new GuidField("hero_id", 2));
            RegisterField(HeroProfile = new MessageField<ClientInterface.Generated.HeroPublicProfile>("hero_profile", 3));
        }

        /// <summary>
        /// Hero map info of one party member
        /// </summary>
        public HeroMapInfo(
            ClientInterface.Generated.Path currentPath, System.Guid heroId, ClientInterface.Generated.HeroPublicProfile heroProfile
        )
            : this()
        {
            CurrentPath.Value = currentPath;
            HeroId.Value = heroId;
            HeroProfile.Value = heroProfile;
        }

        /// <summary>
        /// Copies the data stored in the message to a newly allocated instance
        /// </summary>
        /// <returns>A cloned instance of the current message</returns>
        public HeroMapInfo Clone()
        {
            return (HeroMapInfo)InternalClone();
        }

        /// <summary>
        /// Representation of the current message as a Dto object
        /// </summary>
        /// <returns>An instance of auto-generated Dto class representing the current message</returns>
        public HeroMapInfoDto ToDto()
        {
            // The Guid is copied by value, and the nested messages are each turned into a new Dto.
            return new HeroMapInfoDto()
            {
                CurrentPath = CurrentPath.Value != null ? CurrentPath.Value.ToDto() : null,
                HeroId = HeroId.Value,
                HeroProfile = HeroProfile.Value != null ? HeroProfile.Value.ToDto() : null
            };
        }

        /// <summary>
        /// The state array has to be a whole HeroMapInfo written without delta compression.
        /// </summary>
        public static HeroMapInfoDto DtoFromByteArray(byte[] state)
        {
            var stateStream = new MemoryStream(state);
            var deserializer = new BinaryReaderSerializer(stateStream, useDeltaCompression: false);

            HeroMapInfo message = new HeroMapInfo();
            message.Serialize(deserializer);

            return message.ToDto();
        }
    }

    /// <summary>
    /// Extension methods for the auto-generated HeroMapInfoDto objects that allow for easy down-casting to base objects from the rest of the library
    /// </summary>
    [DtoExtension]
    public static class HeroMapInfoDtoExtension
    {
        /// <summary>
        /// The HeroId is passed straight through, and null nested Dtos stay null.
        /// </summary>
        public static HeroMapInfo ToMessage(this HeroMapInfoDto dto)
        {
            return new HeroMapInfo(
                dto.CurrentPath != null ? dto.CurrentPath.ToMessage() : null, dto.HeroId, dto.HeroProfile != null ? dto.HeroProfile.ToMessage() : null
            );
        }

        public static byte[] ToByteArray(this HeroMapInfoDto dto)
        {
            var ms = new MemoryStream();
            // This writes without delta compression to match DtoFromByteArray.
            var serializer = new BinaryWriterSerializer(ms, useDeltaCompression: false);

            dto.ToMessage().Serialize(serializer);
            return ms.ToArray();
        }
    }
}
