/*
 * Pairs an optional HeroPublicProfile with an Int32 score as one row of the list that
 * LeaderboardData holds, and converts the row to LeaderboardEntryDto and bytes.
 */
using System;
using System.IO;
using ClientInterface.Internal;

namespace ClientInterface.Generated
{
    public class LeaderboardEntry : BaseMessage
    {
        public MessageField<HeroPublicProfile> Hero { get; private set; }
        public Int32Field Score { get; private set; }

        public LeaderboardEntry()
        {
            Hero = new MessageField<HeroPublicProfile>("hero", 1);
            RegisterField(Hero);
            Score = new Int32Field("score", 2);
            RegisterField(Score);
        }

        public LeaderboardEntry(
            ClientInterface.Generated.HeroPublicProfile hero,
            global::System.Int32 score) : this()
        {
            Hero.Value = hero;
            Score.Value = score;
        }
        
        public new LeaderboardEntry Clone() => (LeaderboardEntry)InternalClone();

        /// <summary>
        /// Hero is nested, so it is converted with ?. and stays null when the field is empty; Score
        /// is copied as is.
        /// </summary>
        public LeaderboardEntryDto ToDto() => new LeaderboardEntryDto
        {
            Hero = Hero.Value?.ToDto(),
            Score = Score.Value
        };

        public static LeaderboardEntryDto DtoFromByteArray(byte[] state)
        {
            var stream = new MemoryStream(state);
            var deserializer = new BinaryReaderSerializer(stream, false);
            var item = new LeaderboardEntry();
            item.Serialize(deserializer);
            return item.ToDto();
        }
    }

    [DtoExtension]
    public static class LeaderboardEntryDtoExtension
    {
        /// <summary>
        /// The hero DTO is converted through HeroPublicProfileDtoExtension.ToMessage only when it
        /// is present; otherwise null is passed to the constructor.
        /// </summary>
        public static LeaderboardEntry ToMessage(this LeaderboardEntryDto dto) => new LeaderboardEntry(
            dto.Hero is null ? null : ClientInterface.Generated.HeroPublicProfileDtoExtension.ToMessage(dto.Hero),
            dto.Score
        );

        /// <summary>
        /// Writes the entry by way of its message form, including the nested hero when there is
        /// one.
        /// </summary>
        public static byte[] ToByteArray(this LeaderboardEntryDto dto)
        {
            var memoryStream = new MemoryStream();
            var binarySerializer = new ClientInterface.BinaryWriterSerializer(memoryStream, false);
            dto.ToMessage().Serialize(binarySerializer);
            return memoryStream.ToArray();
        }
    }
}
