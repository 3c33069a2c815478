/*
 * Holds a leaderboard's id, title, description, a repeated list of LeaderboardEntry messages and a
 * MaxEntries count, and converts them to LeaderboardDataDto and bytes. The Entries list is mapped
 * element by element in both directions with LINQ Select, each entry going through
 * LeaderboardEntry's own ToDto or ToMessage. The scalar fields are copied as they are. Bytes are
 * written by turning the DTO into a message and calling Serialize with a writer, and read by
 * calling Serialize with a reader on an empty LeaderboardData.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ClientInterface.Internal;

namespace ClientInterface.Generated
{
    public class LeaderboardData : BaseMessage
    {
        public GuidField Id { get; private set; }
        public StringField Title { get; private set; }
        public StringField Description { get; private set; }
        public RepeatedMessageField<LeaderboardEntry> Entries { get; private set; }
        public Int32Field MaxEntries { get; private set; }

        public LeaderboardData()
        {
            Id = new GuidField("id", 1);
            RegisterField(Id);
            Title = new StringField("title", 2);
            RegisterField(Title);
            Description = new StringField("description", 3);
            RegisterField(Description);
            Entries = new RepeatedMessageField<LeaderboardEntry>("entries", 4);
            RegisterField(Entries);
            MaxEntries = new Int32Field("max_entries", 5);
            RegisterField(MaxEntries);
        }

        /// <summary>
        /// entries goes straight into Entries.Value; a null list stays null when ToDto runs.
        /// </summary>
        public LeaderboardData(
            System.Guid id,
            global::System.String title,
            global::System.String description,
            System.Collections.Generic.List<ClientInterface.Generated.LeaderboardEntry> entries,
            global::System.Int32 maxEntries) : this()
        {
            Id.Value = id;
            Title.Value = title;
            Description.Value = description;
            Entries.Value = entries;
            MaxEntries.Value = maxEntries;
        }
        
        public new LeaderboardData Clone() => (LeaderboardData)InternalClone();

        /// <summary>
        /// Builds a new DTO list with Select, so the order is kept: for example, three entries give
        /// a three-item list of LeaderboardEntryDto in the same order. A null Entries value gives
        /// null, and an empty one gives an empty list.
        /// </summary>
        public LeaderboardDataDto ToDto() => new LeaderboardDataDto
        {
            Id = Id.Value,
            Title = Title.Value,
            Description = Description.Value,
            Entries = Entries.Value != null ? new List<LeaderboardEntryDto>(Entries.Value.Select(v => v.ToDto())) : null,
            MaxEntries = MaxEntries.Value
        };

        public static LeaderboardDataDto DtoFromByteArray(byte[] state)
        {
            var stream = new MemoryStream(state);
            var deserializer = new BinaryReaderSerializer(stream, false);
            var item = new LeaderboardData();
            item.Serialize(deserializer);
            return item.ToDto();
        }
    }

    [DtoExtension]
    public static class LeaderboardDataDtoExtension
    {
        /// <summary>
        /// Mirrors ToDto: each entry DTO goes through LeaderboardEntryDtoExtension.ToMessage into a
        /// new list, keeping both the order and a null list.
        /// </summary>
        public static LeaderboardData ToMessage(this LeaderboardDataDto dto) => new LeaderboardData(
            dto.Id,
            dto.Title,
            dto.Description,
            dto.Entries != null ? new List<LeaderboardEntry>(dto.Entries.Select(v => ClientInterface.Generated.LeaderboardEntryDtoExtension.ToMessage(v))) : null,
            dto.MaxEntries
        );

        public static byte[] ToByteArray(this LeaderboardDataDto dto)
        {
            var memoryStream = new MemoryStream();
            var binarySerializer = new ClientInterface.BinaryWriterSerializer(memoryStream, false);
            dto.ToMessage().Serialize(binarySerializer);
            return memoryStream.ToArray();
        }
    }
}
