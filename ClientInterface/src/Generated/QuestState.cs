/*
 * Holds the full state of one quest as twenty-two registered fields: identity and type, targets
 * and areas, level and difficulty, points of interest, expiry, prerequisites, reward, texts and
 * icons, item drop rates, a timestamp, flags and a status. QuestBookView keeps lists of these for
 * current and available quests. Conversion to QuestStateDto and back copies scalar fields
 * directly, and maps each nested list and the reward through the nested type's own ToDto or
 * ToMessage. A null list or a null reward stays null. Bytes are decoded by reading into a fresh
 * instance, and encoded by writing an instance built from the DTO.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ClientInterface;
using ClientInterface.Internal;

namespace ClientInterface.Generated
{
    public class QuestState : BaseMessage
    {
        /// <summary>
        /// Id is a GuidField, matching the System.Guid that the quest book controller calls take;
        /// QuestId is a separate string field.
        /// </summary>
        public GuidField Id { get; private set; }
        public EnumField<QuestType> Type { get; private set; }
        public RepeatedMessageField<QuestTarget> Targets { get; private set; }
        public RepeatedMessageField<AreaPair> Areas { get; private set; }
        public Int32Field QuestLevel { get; private set; }
        public StringField QuestId { get; private set; }
        public EnumField<QuestDifficulty> Difficulty { get; private set; }
        public StringField TargetPoi { get; private set; }
        public StringField SourcePoi { get; private set; }
        /// <summary>
        /// ExpireTime is a plain 64-bit integer, unlike the DateTimeField Timestamp; nothing here
        /// converts between the two.
        /// </summary>
        public Int64Field ExpireTime { get; private set; }
        public RepeatedMessageField<QuestPrerequisite> Prerequisites { get; private set; }
        /// <summary>
        /// Reward is a single nested QuestReward message and may be null; ToDto and ToMessage check
        /// it before converting.
        /// </summary>
        public MessageField<QuestReward> Reward { get; private set; }
        public StringField Title { get; private set; }
        public StringField Description { get; private set; }
        public StringField CompleteDescription { get; private set; }
        public StringField QuestIcon { get; private set; }
        /// <summary>
        /// DropRate holds a list of QuestItemDropRateInfo messages, not a single rate.
        /// </summary>
        public RepeatedMessageField<QuestItemDropRateInfo> DropRate { get; private set; }
        public DateTimeField Timestamp { get; private set; }
        public BoolField IsDynamic { get; private set; }
        public BoolField IsActive { get; private set; }
        public StringField QuestCompletedIcon { get; private set; }
        public EnumField<QuestStatus> QuestStatus { get; private set; }

        /// <summary>
        /// Registers the fields as numbers 1 to 22, in declaration order. The value constructor
        /// chains here so every field object exists before assignment.
        /// </summary>
        public QuestState()
        {
            RegisterField(Id = new GuidField("id", 1));
            RegisterField(Type = new EnumField<QuestType>("type", 2));
            RegisterField(Targets = new RepeatedMessageField<QuestTarget>("targets", 3));
            RegisterField(Areas = new RepeatedMessageField<AreaPair>("areas", 4));
            RegisterField(QuestLevel = new Int32Field("quest_level", 5));
            RegisterField(QuestId = new StringField("quest_id", 6));
            RegisterField(Difficulty = new EnumField<QuestDifficulty>("difficulty", 7));
            RegisterField(TargetPoi = new StringField("target_poi", 8));
            RegisterField(SourcePoi = new StringField("source_poi", 9));
            RegisterField(ExpireTime = new Int64Field("expire_time", 10));
            RegisterField(Prerequisites = new RepeatedMessageField<QuestPrerequisite>("prerequisites", 11));
            RegisterField(Reward = new MessageField<QuestReward>("reward", 12));
            RegisterField(Title = new StringField("title", 13));
            RegisterField(Description = new StringField("description", 14));
            RegisterField(CompleteDescription = new StringField("complete_description", 15));
            RegisterField(QuestIcon = new StringField("quest_icon", 16));
            RegisterField(DropRate = new RepeatedMessageField<QuestItemDropRateInfo>("drop_rate", 17));
            RegisterField(Timestamp = new DateTimeField("timestamp", 18));
            RegisterField(IsDynamic = new BoolField("is_dynamic", 19));
            RegisterField(IsActive = new BoolField("is_active", 20));
            RegisterField(QuestCompletedIcon = new StringField("quest_completed_icon", 21));
            // The property shares its name with the enum type QuestStatus, so this. makes clear
            // that the property is meant, not the type.
            RegisterField(this.QuestStatus = new EnumField<QuestStatus>("quest_status", 22));
        }

        /// <summary>
        /// Takes one argument per field, in registration order, and assigns each to its field's
        /// Value; lists and the reward are handed to the field properties as given.
        /// </summary>
        public QuestState( System.Guid id,  QuestType type,  List<QuestTarget> targets,  System.Collections.Generic.List<AreaPair> areas,  int questLevel,  string questId,  QuestDifficulty difficulty,  string targetPoi,  string sourcePoi,  long expireTime,  List<QuestPrerequisite> prerequisites,  QuestReward reward,  string title,  string description,  string completeDescription,  string questIcon,  List<QuestItemDropRateInfo> dropRate,  System.DateTime timestamp,  bool isDynamic,  bool isActive,  string questCompletedIcon,  QuestStatus questStatus) : this()
        {
            Id.Value = id;
            Type.Value = type;
            Targets.Value = targets;
            Areas.Value = areas;
            QuestLevel.Value = questLevel;
            QuestId.Value = questId;
            Difficulty.Value = difficulty;
            TargetPoi.Value = targetPoi;
            SourcePoi.Value = sourcePoi;
            ExpireTime.Value = expireTime;
            Prerequisites.Value = prerequisites;
            Reward.Value = reward;
            Title.Value = title;
            Description.Value = description;
            CompleteDescription.Value = completeDescription;
            QuestIcon.Value = questIcon;
            DropRate.Value = dropRate;
            Timestamp.Value = timestamp;
            IsDynamic.Value = isDynamic;
            IsActive.Value = isActive;
            QuestCompletedIcon.Value = questCompletedIcon;
            this.QuestStatus.Value = questStatus;
        }

        /// <summary>
        /// new hides the base Clone so the InternalClone copy comes back typed as QuestState.
        /// </summary>
        public new QuestState Clone()
        {
            return (QuestState)InternalClone();
        }

        /// <summary>
        /// Five members need mapping: Targets, Areas, Prerequisites, DropRate and Reward. A list
        /// with three targets, say, yields a DTO list of three QuestTarget.ToDto results in the
        /// same order. A null list yields null rather than an empty list.
        /// </summary>
        public QuestStateDto ToDto()
        {
            return new QuestStateDto
            {
                Id = Id.Value,
				Type = Type.Value,
				Targets = Targets.Value != null ? Targets.Value.Select(v => v.ToDto()).ToList() : null,
				Areas = Areas.Value != null ? Areas.Value.Select(v => v.ToDto()).ToList() : null,
				QuestLevel = QuestLevel.Value,
				QuestId = QuestId.Value,
				Difficulty = Difficulty.Value,
				TargetPoi = TargetPoi.Value,
				SourcePoi = SourcePoi.Value,
				ExpireTime = ExpireTime.Value,
				Prerequisites = Prerequisites.Value != null ? Prerequisites.Value.Select(v => v.ToDto()).ToList() : null,
				Reward = Reward.Value != null ? Reward.Value.ToDto() : null,
				Title = Title.Value,
				Description = Description.Value,
				CompleteDescription = CompleteDescription.Value,
				QuestIcon = QuestIcon.Value,
				DropRate = DropRate.Value != null ? DropRate.Value.Select(v => v.ToDto()).ToList() : null,
				Timestamp = Timestamp.Value,
				IsDynamic = IsDynamic.Value,
				IsActive = IsActive.Value,
				QuestCompletedIcon = QuestCompletedIcon.Value,
				QuestStatus = this.QuestStatus.Value
            };
        }

        /// <summary>
        /// The reader-driven Serialize fills every registered field of the fresh instance from
        /// state. ToDto then converts the decoded values, nested lists included.
        /// </summary>
        public static QuestStateDto DtoFromByteArray(byte[] state)
        {
            var stream = new MemoryStream(state);
            var serializer = new ClientInterface.BinaryReaderSerializer(stream, false);

            var msg = new QuestState();
            msg.Serialize(serializer);
            return msg.ToDto();
        }
    }

    [DtoExtension]
    public static class QuestStateDtoExtension
    {
        /// <summary>
        /// Mirrors ToDto: the nested lists and the reward DTO are mapped with ToMessage before the
        /// value constructor receives them. Enum, Guid and DateTime values pass through unchanged.
        /// </summary>
        public static QuestState ToMessage(this QuestStateDto dto)
        {
            return new QuestState
            (
                id : dto.Id,
				type : dto.Type,
				targets : dto.Targets != null ? dto.Targets.Select(v => v.ToMessage()).ToList() : null,
				areas : dto.Areas != null ? dto.Areas.Select(v => v.ToMessage()).ToList() : null,
				questLevel : dto.QuestLevel,
				questId : dto.QuestId,
				difficulty : dto.Difficulty,
				targetPoi : dto.TargetPoi,
				sourcePoi : dto.SourcePoi,
				expireTime : dto.ExpireTime,
				prerequisites : dto.Prerequisites != null ? dto.Prerequisites.Select(v => v.ToMessage()).ToList() : null,
				reward : dto.Reward != null ? dto.Reward.ToMessage() : null,
				title : dto.Title,
				description : dto.Description,
				completeDescription : dto.CompleteDescription,
				questIcon : dto.QuestIcon,
				dropRate : dto.DropRate != null ? dto.DropRate.Select(v => v.ToMessage()).ToList() : null,
				timestamp : dto.Timestamp,
				isDynamic : dto.IsDynamic,
				isActive : dto.IsActive,
				questCompletedIcon : dto.QuestCompletedIcon,
				questStatus : dto.QuestStatus
            );
        }

        /// <summary>
        /// Builds the message with ToMessage, writes it through BinaryWriterSerializer, and returns
        /// the stream's whole content.
        /// </summary>
        public static byte[] ToByteArray(this QuestStateDto dto)
        {
            var stream = new MemoryStream();
            var serializer = new ClientInterface.BinaryWriterSerializer(stream, false);

            var msg = dto.ToMessage();
            msg.Serialize(serializer);
            return stream.ToArray();
        }
        }
}
