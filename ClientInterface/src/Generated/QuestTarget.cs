/*
 * Holds one quest target: a target string, an amount, a state and a name, registered as numbers 1
 * to 4. It converts to QuestTargetDto by copying the four values, and back through the value
 * constructor. Conversion to or from bytes runs Serialize with a writer or a reader over a message
 * instance.
 */
using System.IO;
using System.Linq;
using ClientInterface;
using ClientInterface.Internal;

namespace ClientInterface.Generated
{
    public class QuestTarget : BaseMessage
    {
        public StringField Target { get; private set; }
        public Int32Field Amount { get; private set; }
        /// <summary>
        /// State is a plain 32-bit integer, not an enum field, so any int passes through the
        /// conversions unchanged.
        /// </summary>
        public Int32Field State { get; private set; }
        public StringField Name { get; private set; }

        public QuestTarget()
        {
            RegisterField(Target = new StringField("target", 1));
            RegisterField(Amount = new Int32Field("amount", 2));
            RegisterField(State = new Int32Field("state", 3));
            RegisterField(Name = new StringField("name", 4));
        }

        /// <summary>
        /// Chains to the parameterless constructor so the four field objects exist before values
        /// are set.
        /// </summary>
        public QuestTarget( string target,  int amount,  int state,  string name) : this()
        {
            Target.Value = target;
            Amount.Value = amount;
            State.Value = state;
            Name.Value = name;
        }

        public new QuestTarget Clone()
        {
            return (QuestTarget)InternalClone();
        }

        public QuestTargetDto ToDto()
        {
            return new QuestTargetDto
            {
                Target = Target.Value,
				Amount = Amount.Value,
				State = State.Value,
				Name = Name.Value
            };
        }

        /// <summary>
        /// The parameter named state is the encoded byte array, unrelated to the State field; a
        /// reader-driven Serialize fills a fresh instance from it.
        /// </summary>
        public static QuestTargetDto DtoFromByteArray(byte[] state)
        {
            var stream = new MemoryStream(state);
            var serializer = new ClientInterface.BinaryReaderSerializer(stream, false);

            var msg = new QuestTarget();
            msg.Serialize(serializer);
            return msg.ToDto();
        }
    }

    [DtoExtension]
    public static class QuestTargetDtoExtension
    {
        public static QuestTarget ToMessage(this QuestTargetDto dto)
        {
            return new QuestTarget
            (
                target : dto.Target,
				amount : dto.Amount,
				state : dto.State,
				name : dto.Name
            );
        }

        public static byte[] ToByteArray(this QuestTargetDto dto)
        {
            var stream = new MemoryStream();
            var serializer = new ClientInterface.BinaryWriterSerializer(stream, false);

            var msg = dto.ToMessage();
            msg.Serialize(serializer);
            return stream.ToArray();
        }
        }
}
