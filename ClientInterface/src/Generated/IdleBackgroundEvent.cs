using System;
using System.IO;
using ClientInterface;
using ClientInterface.Internal;

namespace ClientInterface.Generated
{
    /// <summary>
    /// Server command to change idle background
    /// </summary>
    public class IdleBackgroundEvent : BaseMessage
    {
        /// <summary>
        ///  Unique Id of background sprite
        /// </summary>
        public StringField SpriteId { get; private set; }

        /// <summary>
        /// The event has one string field, numbered 1.
        /// </summary>
        public IdleBackgroundEvent()
        {
            RegisterField(SpriteId = new StringField("sprite_id", 1));
        }

        /// <summary>
        /// Server command to change idle background
        /// </summary>
        public IdleBackgroundEvent(
            System.String spriteId
        )
            : this()
        {
            // A null sprite id is stored as given.
            SpriteId.Value = spriteId;
        }

        /// <summary>
        /// Copies the data stored in the message to a newly allocated instance
        /// </summary>
        /// <returns>A cloned instance of the current message</returns>
        public IdleBackgroundEvent Clone()
        {
            return (IdleBackgroundEvent)InternalClone();
        }

        /// <summary>
        /// Representation of the current message as a Dto object
        /// </summary>
        /// <returns>An instance of auto-generated Dto class representing the current message</returns>
        public IdleBackgroundEventDto ToDto()
        {
            // The string is shared, not copied, which is harmless because strings can't be
            // changed.
            return new IdleBackgroundEventDto()
            {
                SpriteId = SpriteId.Value
            };
        }

        /// <summary>
        /// The state array must hold an IdleBackgroundEvent written without delta compression.
        /// </summary>
        public static IdleBackgroundEventDto DtoFromByteArray(byte[] state)
        {
            var stateStream = new MemoryStream(state);
            var deserializer = new BinaryReaderSerializer(stateStream, useDeltaCompression: false);

            IdleBackgroundEvent message = new IdleBackgroundEvent();
            message.Serialize(deserializer);

            return message.ToDto();
        }
    }

    /// <summary>
    /// Extension methods for the auto-generated IdleBackgroundEventDto objects that allow for easy down-casting to base objects from the rest of the library
    /// </summary>
    [DtoExtension]
    public static class IdleBackgroundEventDtoExtension
    {
        public static IdleBackgroundEvent ToMessage(this IdleBackgroundEventDto dto)
        {
            // A null SpriteId on the Dto passes straight through.
            return new IdleBackgroundEvent(
                dto.SpriteId
            );
        }

        public static byte[] ToByteArray(this IdleBackgroundEventDto dto)
        {
            var ms = new MemoryStream();
            // This writes without delta compression to match DtoFromByteArray.
            var serializer = new BinaryWriterSerializer(ms, useDeltaCompression: false);

            dto.ToMessage().Serialize(serializer);
            return ms.ToArray();
        }
    }
}
