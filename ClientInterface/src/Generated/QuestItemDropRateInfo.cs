/*
 * Describes how one quest item drops from one mob: a drop rate plus minimum and maximum counts,
 * held as five registered fields. Bytes are read into a fresh instance and turned into a
 * QuestItemDropRateInfoDto. In the other direction, a DTO is turned into an instance and written
 * out.
 */
using System.IO;
using System.Linq;
using ClientInterface;
using ClientInterface.Internal;

namespace ClientInterface.Generated
{
    public class QuestItemDropRateInfo : BaseMessage
    {
        public StringField ItemId { get; private set; }
        public StringField MobId { get; private set; }
        public FloatField DropRate { get; private set; }
        public Int32Field MinCount { get; private set; }
        public Int32Field MaxCount { get; private set; }

        /// <summary>
        /// Fields are registered as numbers 1 to 5, in declaration order.
        /// </summary>
        public QuestItemDropRateInfo()
        {
            RegisterField(ItemId = new StringField("item_id", 1));
            RegisterField(MobId = new StringField("mob_id", 2));
            RegisterField(DropRate = new FloatField("drop_rate", 3));
            RegisterField(MinCount = new Int32Field("min_count", 4));
            RegisterField(MaxCount = new Int32Field("max_count", 5));
        }

        /// <summary>
        /// Chains to the parameterless constructor so the fields exist before values are set.
        /// </summary>
        public QuestItemDropRateInfo( string itemId,  string mobId,  float dropRate,  int minCount,  int maxCount) : this()
        {
            ItemId.Value = itemId;
            MobId.Value = mobId;
            DropRate.Value = dropRate;
            MinCount.Value = minCount;
            MaxCount.Value = maxCount;
        }

        public new QuestItemDropRateInfo Clone()
        {
            return (QuestItemDropRateInfo)InternalClone();
        }

        /// <summary>
        /// Every field is a number or a string, so the DTO is a flat copy of the current values.
        /// </summary>
        public QuestItemDropRateInfoDto ToDto()
        {
            return new QuestItemDropRateInfoDto
            {
                ItemId = ItemId.Value,
				MobId = MobId.Value,
				DropRate = DropRate.Value,
				MinCount = MinCount.Value,
				MaxCount = MaxCount.Value
            };
        }

        /// <summary>
        /// Serialize, driven by a reader, fills the fresh instance from state before ToDto reads
        /// it.
        /// </summary>
        public static QuestItemDropRateInfoDto DtoFromByteArray(byte[] state)
        {
            var stream = new MemoryStream(state);
            var serializer = new ClientInterface.BinaryReaderSerializer(stream, false);

            var msg = new QuestItemDropRateInfo();
            msg.Serialize(serializer);
            return msg.ToDto();
        }
    }

    [DtoExtension]
    public static class QuestItemDropRateInfoDtoExtension
    {
        /// <summary>
        /// Passes each DTO value straight into the value constructor, with no conversion.
        /// </summary>
        public static QuestItemDropRateInfo ToMessage(this QuestItemDropRateInfoDto dto)
        {
            return new QuestItemDropRateInfo
            (
                itemId : dto.ItemId,
				mobId : dto.MobId,
				dropRate : dto.DropRate,
				minCount : dto.MinCount,
				maxCount : dto.MaxCount
            );
        }

        /// <summary>
        /// The whole stream is returned through ToArray after the write.
        /// </summary>
        public static byte[] ToByteArray(this QuestItemDropRateInfoDto dto)
        {
            var stream = new MemoryStream();
            var serializer = new ClientInterface.BinaryWriterSerializer(stream, false);

            var msg = dto.ToMessage();
            msg.Serialize(serializer);
            return stream.ToArray();
        }
        }
}
