using System;
using System.IO;
using ClientInterface;
using ClientInterface.Internal;

namespace ClientInterface.Generated
{
    /// <summary>
    /// Changeable states of a hero at any given time
    /// </summary>
    public class HeroState : BaseMessage
    {
        /// <summary>
        ///  The current health points of the hero (may be negative)
        /// </summary>
        public Int32Field Hp { get; private set; }

        /// <summary>
        /// Hp is the only field, with number 1.
        /// </summary>
        public HeroState()
        {
            RegisterField(Hp = new Int32Field("hp", 1));
        }

        /// <summary>
        /// Changeable states of a hero at any given time
        /// </summary>
        public HeroState(
            System.Int32 hp
        )
            : this()
        {
            // Negative values are stored without change.
            Hp.Value = hp;
        }

        /// <summary>
        /// Copies the data stored in the message to a newly allocated instance
        /// </summary>
        /// <returns>A cloned instance of the current message</returns>
        public HeroState Clone()
        {
            return (HeroState)InternalClone();
        }

        /// <summary>
        /// Representation of the current message as a Dto object
        /// </summary>
        /// <returns>An instance of auto-generated Dto class representing the current message</returns>
        public HeroStateDto ToDto()
        {
            // The Dto gets a copy of the int, so later changes to the message don't reach it.
            return new HeroStateDto()
            {
                Hp = Hp.Value
            };
        }

        /// <summary>
        /// The state array must hold a HeroState written without delta compression.
        /// </summary>
        public static HeroStateDto DtoFromByteArray(byte[] state)
        {
            var stateStream = new MemoryStream(state);
            var deserializer = new BinaryReaderSerializer(stateStream, useDeltaCompression: false);

            HeroState message = new HeroState();
            message.Serialize(deserializer);

            return message.ToDto();
        }
    }

    /// <summary>
    /// Extension methods for the auto-generated HeroStateDto objects that allow for easy down-casting to base objects from the rest of the library
    /// </summary>
    [DtoExtension]
    public static class HeroStateDtoExtension
    {
        public static HeroState ToMessage(this HeroStateDto dto)
        {
            // The conversion is one to one because there is only one field.
            return new HeroState(
                dto.Hp
            );
        }

        public static byte[] ToByteArray(this HeroStateDto dto)
        {
            var ms = new MemoryStream();
            // This writes without delta compression to match DtoFromByteArray.
            var serializer = new BinaryWriterSerializer(ms, useDeltaCompression: false);

            dto.ToMessage().Serialize(serializer);
            return ms.ToArray();
        }
    }
}
