/*
 * Describes a quest reward: gold, xp and gems as integers plus a list of Item messages, registered
 * as numbers 1 to 4. Conversion to QuestRewardDto and back copies the integers and maps each item
 * through its own ToDto or ToMessage, keeping a null list null. Byte conversion reads or writes
 * the message through Serialize.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ClientInterface;
using ClientInterface.Internal;

namespace ClientInterface.Generated
{
    public class QuestReward : BaseMessage
    {
        public Int32Field Gold { get; private set; }
        public Int32Field Xp { get; private set; }
        public Int32Field Gems { get; private set; }
        public RepeatedMessageField<Item> Items { get; private set; }

        public QuestReward()
        {
            RegisterField(Gold = new Int32Field("gold", 1));
            RegisterField(Xp = new Int32Field("xp", 2));
            RegisterField(Gems = new Int32Field("gems", 3));
            RegisterField(Items = new RepeatedMessageField<Item>("items", 4));
        }

        /// <summary>
        /// Chains to the parameterless constructor so the four fields exist before they receive
        /// values.
        /// </summary>
        public QuestReward( int gold,  int xp,  int gems,  System.Collections.Generic.List<Item> items) : this()
        {
            Gold.Value = gold;
            Xp.Value = xp;
            Gems.Value = gems;
            Items.Value = items;
        }

        public new QuestReward Clone()
        {
            return (QuestReward)InternalClone();
        }

        /// <summary>
        /// For example, a reward with two items yields a DTO whose Items list holds the two results
        /// of Item.ToDto, in the same order. With a null list, Items is null rather than empty.
        /// </summary>
        public QuestRewardDto ToDto()
        {
            return new QuestRewardDto
            {
                Gold = Gold.Value,
				Xp = Xp.Value,
				Gems = Gems.Value,
				Items = Items.Value != null ? Items.Value.Select(v => v.ToDto()).ToList() : null
            };
        }

        public static QuestRewardDto DtoFromByteArray(byte[] state)
        {
            var stream = new MemoryStream(state);
            var serializer = new ClientInterface.BinaryReaderSerializer(stream, false);

            var msg = new QuestReward();
            msg.Serialize(serializer);
            return msg.ToDto();
        }
    }

    [DtoExtension]
    public static class QuestRewardDtoExtension
    {
        /// <summary>
        /// Mirrors ToDto: each item DTO becomes an Item through ToMessage before the value
        /// constructor receives the list.
        /// </summary>
        public static QuestReward ToMessage(this QuestRewardDto dto)
        {
            return new QuestReward
            (
                gold : dto.Gold,
				xp : dto.Xp,
				gems : dto.Gems,
				items : dto.Items != null ? dto.Items.Select(v => v.ToMessage()).ToList() : null
            );
        }

        /// <summary>
        /// The message built by ToMessage is written with BinaryWriterSerializer, and the stream's
        /// full content is returned.
        /// </summary>
        public static byte[] ToByteArray(this QuestRewardDto dto)
        {
            var stream = new MemoryStream();
            var serializer = new ClientInterface.BinaryWriterSerializer(stream, false);

            var msg = dto.ToMessage();
            msg.Serialize(serializer);
            return stream.ToArray();
        }
        }
}
