/*
 * Turns a quest record (a quest id, a list of QuestTarget messages, a QuestStatus and a timestamp)
 * into a plain DTO and back, and to and from bytes. The constructor registers each field with a
 * name and a number. Serialize then reads those fields from a BinaryReaderSerializer or writes
 * them to a BinaryWriterSerializer. Both byte paths pass through a short-lived message, so every
 * conversion meets the same registered fields.
 */
using ClientInterface;
using ClientInterface.Internal;
using System.Linq;

namespace ClientInterface.Generated
{
    public class QuestTargetsEntry : BaseMessage
    {
        public GuidField QuestId { get; private set; }
        
        public RepeatedMessageField<global::ClientInterface.Generated.QuestTarget> Targets { get; private set; }
        
        public EnumField<global::ClientInterface.Generated.QuestStatus> Status { get; private set; }
        
        public DateTimeField Timestamp { get; private set; }
        
        public QuestTargetsEntry()
        {
            RegisterField(QuestId = new GuidField("quest_id", 1));
            RegisterField(Targets = new RepeatedMessageField<global::ClientInterface.Generated.QuestTarget>("targets", 2));
            RegisterField(Status = new EnumField<global::ClientInterface.Generated.QuestStatus>("status", 3));
            RegisterField(Timestamp = new DateTimeField("timestamp", 4));
        }
        
        /// <summary>
        /// Chains to the parameterless constructor first, so the four field objects exist and are
        /// registered before their Value is set; without it each property would still be null here.
        /// </summary>
        public QuestTargetsEntry(
            System.Guid questId,
            System.Collections.Generic.List<global::ClientInterface.Generated.QuestTarget> targets,
            global::ClientInterface.Generated.QuestStatus status,
            System.DateTime timestamp
        )
        : this()
        {
            QuestId.Value = questId;
            Targets.Value = targets;
            Status.Value = status;
            Timestamp.Value = timestamp;
        }
        
        /// Clone that returns the exact type instance rather than IMessage.
        public new QuestTargetsEntry Clone()
        {
            // Hides the base Clone rather than overriding it, so a call made through a BaseMessage
            // reference still runs the base method and gets its result type.
            return (QuestTargetsEntry)InternalClone();
        }
        
        public global::ClientInterface.Generated.QuestTargetsEntryDto ToDto()
        {
            return new global::ClientInterface.Generated.QuestTargetsEntryDto
            {
                // Targets is converted element by element into a new list in the same order, for
                // example two QuestTarget messages give two DTOs, and a null list stays null
                // rather than becoming empty.
                QuestId = QuestId.Value,
                Targets = Targets.Value != null ? Targets.Value.Select(v => v.ToDto()).ToList() : null,
                Status = Status.Value,
                Timestamp = Timestamp.Value
            };
        }
        
        public static global::ClientInterface.Generated.QuestTargetsEntryDto DtoFromByteArray(byte[] state)
        {
            // Decoding runs Serialize on a freshly registered empty message and then copies its
            // fields into a DTO; a null array makes the MemoryStream constructor throw
            // ArgumentNullException.
            var stream = new System.IO.MemoryStream(state);
            var serializer = new BinaryReaderSerializer(stream, false);
            var message = new QuestTargetsEntry();
            message.Serialize(serializer);
            return message.ToDto();
        }
    }
    
    [DtoExtension]
    public static class QuestTargetsEntryDtoExtension
    {
        public static QuestTargetsEntry ToMessage(this QuestTargetsEntryDto dto)
        {
            return new QuestTargetsEntry(
              questId: dto.QuestId,
              targets: dto.Targets != null ? dto.Targets.Select(v => v.ToMessage()).ToList() : null,
              status: dto.Status,
              timestamp: dto.Timestamp
            );
        }

        public static byte[] ToByteArray(this QuestTargetsEntryDto dto)
        {
            var stream = new System.IO.MemoryStream();
            var serializer = new BinaryWriterSerializer(stream, false);
            dto.ToMessage().Serialize(serializer);
            return stream.ToArray();
        }
    }

}
