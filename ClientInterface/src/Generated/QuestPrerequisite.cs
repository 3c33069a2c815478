/*
 * Holds one quest prerequisite as three strings (a type, an operation and a value), registered as
 * numbers 1 to 3. It converts to QuestPrerequisiteDto by copying the strings, and back through the
 * value constructor. Conversion to or from bytes runs Serialize with a writer or a reader.
 */
using System;
using System.IO;
using System.Linq;
using ClientInterface;
using ClientInterface.Internal;

namespace ClientInterface.Generated
{
    public class QuestPrerequisite : BaseMessage
    {
        public StringField Type { get; private set; }
        public StringField Operation { get; private set; }
        public StringField Value { get; private set; }

        public QuestPrerequisite()
        {
            RegisterField(Type = new StringField("type", 1));
            RegisterField(Operation = new StringField("operation", 2));
            RegisterField(Value = new StringField("value", 3));
        }

        public QuestPrerequisite( string type,  string operation,  string value) : this()
        {
            Type.Value = type;
            Operation.Value = operation;
            // Value is the name of the third field property, so Value.Value is that field's
            // content, while the plain value is the constructor parameter.
            Value.Value = value;
        }

        public new QuestPrerequisite Clone()
        {
            return (QuestPrerequisite)InternalClone();
        }

        public QuestPrerequisiteDto ToDto()
        {
            return new QuestPrerequisiteDto
            {
                Type = Type.Value,
				Operation = Operation.Value,
				Value = Value.Value
            };
        }

        /// <summary>
        /// A reader-driven Serialize fills the new instance from state before it is copied into a
        /// DTO.
        /// </summary>
        public static QuestPrerequisiteDto DtoFromByteArray(byte[] state)
        {
            var stream = new MemoryStream(state);
            var serializer = new ClientInterface.BinaryReaderSerializer(stream, false);

            var msg = new QuestPrerequisite();
            msg.Serialize(serializer);
            return msg.ToDto();
        }
    }

    [DtoExtension]
    public static class QuestPrerequisiteDtoExtension
    {
        public static QuestPrerequisite ToMessage(this QuestPrerequisiteDto dto)
        {
            return new QuestPrerequisite
            (
                type : dto.Type,
				operation : dto.Operation,
				value : dto.Value
            );
        }

        /// <summary>
        /// ToMessage runs first, so the bytes come from the message built from this DTO.
        /// </summary>
        public static byte[] ToByteArray(this QuestPrerequisiteDto dto)
        {
            var stream = new MemoryStream();
            var serializer = new ClientInterface.BinaryWriterSerializer(stream, false);

            var msg = dto.ToMessage();
            msg.Serialize(serializer);
            return stream.ToArray();
        }
        }
}
