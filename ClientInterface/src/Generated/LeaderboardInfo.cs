/*
 * Pairs a leaderboard name with its Guid id, the item type of LeaderboardView.ActiveLeaderboards.
 * It converts to LeaderboardInfoDto and bytes by copying both values directly.
 */
using System;
using System.IO;
using ClientInterface.Internal;

namespace ClientInterface.Generated
{
    public class LeaderboardInfo : BaseMessage
    {
        public StringField Name { get; private set; }
        public GuidField Id { get; private set; }

        /// <summary>
        /// Name is field 1 and Id is field 2, the reverse of LeaderboardData, where the id comes
        /// first.
        /// </summary>
        public LeaderboardInfo()
        {
            Name = new StringField("name", 1);
            RegisterField(Name);
            Id = new GuidField("id", 2);
            RegisterField(Id);
        }

        public LeaderboardInfo(
            global::System.String name,
            System.Guid id) : this()
        {
            Name.Value = name;
            Id.Value = id;
        }
        
        public new LeaderboardInfo Clone() => (LeaderboardInfo)InternalClone();

        public LeaderboardInfoDto ToDto() => new LeaderboardInfoDto
        {
            Name = Name.Value,
            Id = Id.Value
        };

        /// <summary>
        /// Fills an empty LeaderboardInfo by calling Serialize with a reader over the given bytes,
        /// then returns its DTO.
        /// </summary>
        public static LeaderboardInfoDto DtoFromByteArray(byte[] state)
        {
            var stream = new MemoryStream(state);
            var deserializer = new BinaryReaderSerializer(stream, false);
            var item = new LeaderboardInfo();
            item.Serialize(deserializer);
            return item.ToDto();
        }
    }

    [DtoExtension]
    public static class LeaderboardInfoDtoExtension
    {
        public static LeaderboardInfo ToMessage(this LeaderboardInfoDto dto) => new LeaderboardInfo(
            dto.Name,
            dto.Id
        );

        public static byte[] ToByteArray(this LeaderboardInfoDto dto)
        {
            var memoryStream = new MemoryStream();
            var binarySerializer = new ClientInterface.BinaryWriterSerializer(memoryStream, false);
            dto.ToMessage().Serialize(binarySerializer);
            return memoryStream.ToArray();
        }
    }
}
