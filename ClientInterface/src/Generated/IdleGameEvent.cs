using System;
using System.IO;
using System.Linq;
using ClientInterface;
using ClientInterface.Internal;

namespace ClientInterface.Generated
{
    /// <summary>
    /// Idle game event that is passed to the client during idle game replay using the text box
    /// </summary>
    public class IdleGameEvent : BaseMessage
    {
        /// <summary>
        ///  Type of the idle game event
        /// </summary>
        public EnumField<IdleGameEventType> Type { get; private set; }

        /// <summary>
        ///  The time when the message has been recorded
        /// </summary>
        public DateTimeField Timestamp { get; private set; }

        /// <summary>
        ///  The data in a simple serialized format
        /// </summary>
        public ByteArrayField Data { get; private set; }

        /// <summary>
        /// Data holds a nested payload whose layout depends on Type, so the two must be read
        /// together.
        /// </summary>
        public IdleGameEvent()
        {
            RegisterField(Type = new EnumField<ClientInterface.Generated.IdleGameEventType>("type", 1));
            RegisterField(Timestamp = new DateTimeField("timestamp", 2));
            // The byte field is kept as an opaque array and is not decoded here.
            RegisterField(Data = new ByteArrayField("data", 3));
        }

        /// <summary>
        /// Idle game event that is passed to the client during idle game replay using the text box
        /// </summary>
        public IdleGameEvent(
            ClientInterface.Generated.IdleGameEventType type, System.DateTime timestamp, System.Byte[] data
        )
            : this()
        {
            Type.Value = type;
            Timestamp.Value = timestamp;
            // This constructor stores the array reference without copying it.
            Data.Value = data;
        }

        /// <summary>
        /// Copies the data stored in the message to a newly allocated instance
        /// </summary>
        /// <returns>A cloned instance of the current message</returns>
        public IdleGameEvent Clone()
        {
            return (IdleGameEvent)InternalClone();
        }

        /// <summary>
        /// Representation of the current message as a Dto object
        /// </summary>
        /// <returns>An instance of auto-generated Dto class representing the current message</returns>
        public IdleGameEventDto ToDto()
        {
            // ToArray copies the bytes, so changing the Dto's array doesn't change this message; a
            // null array stays null.
            return new IdleGameEventDto()
            {
                Type = Type.Value,
                Timestamp = Timestamp.Value,
                Data = Data.Value != null ? Data.Value.ToArray() : null
            };
        }

        /// <summary>
        /// The state array must hold an IdleGameEvent written without delta compression.
        /// </summary>
        public static IdleGameEventDto DtoFromByteArray(byte[] state)
        {
            var stateStream = new MemoryStream(state);
            var deserializer = new BinaryReaderSerializer(stateStream, useDeltaCompression: false);

            IdleGameEvent message = new IdleGameEvent();
            message.Serialize(deserializer);

            return message.ToDto();
        }
    }

    /// <summary>
    /// Extension methods for the auto-generated IdleGameEventDto objects that allow for easy down-casting to base objects from the rest of the library
    /// </summary>
    [DtoExtension]
    public static class IdleGameEventDtoExtension
    {
        public static IdleGameEvent ToMessage(this IdleGameEventDto dto)
        {
            // The Data bytes are copied again here, so the message and the Dto never share an
            // array.
            return new IdleGameEvent(
                dto.Type, dto.Timestamp, dto.Data != null ? dto.Data.ToArray() : null
            );
        }

        public static byte[] ToByteArray(this IdleGameEventDto dto)
        {
            var ms = new MemoryStream();
            // This writes without delta compression to match DtoFromByteArray.
            var serializer = new BinaryWriterSerializer(ms, useDeltaCompression: false);

            dto.ToMessage().Serialize(serializer);
            return ms.ToArray();
        }
    }
}
