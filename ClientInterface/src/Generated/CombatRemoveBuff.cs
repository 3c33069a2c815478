/*
 * Records that a buff was removed, as a message with a buff id and a 16-bit unsigned timestamp. It
 * can be cloned, turned into a DTO, or read from bytes into a DTO.
 */
using ClientInterface;
using System.IO;

namespace ClientInterface.Generated
{
    public class CombatRemoveBuff: BaseMessage
    {
        public Int32Field BuffId { get; private set; }
        /// <summary>
        /// As a ushort, the timestamp ranges from 0 to 65535.
        /// </summary>
        public Uint16Field Timestamp { get; private set; }
        
        public CombatRemoveBuff()
        {
            // Registered as fields 1 and 2. The value constructor relies on this running first.
            RegisterField(BuffId = new Int32Field("buff_id", 1));
            RegisterField(Timestamp = new Uint16Field("timestamp", 2));
        }
        
        public CombatRemoveBuff(int buffId, ushort timestamp) : this()
        {
            BuffId.Value = buffId;
            Timestamp.Value = timestamp;
        }

        public CombatRemoveBuff Clone()
        {
            return (CombatRemoveBuff)InternalClone();
        }

        public CombatRemoveBuffDto ToDto()
        {
            return new CombatRemoveBuffDto
            {
                BuffId = BuffId.Value,
                Timestamp = Timestamp.Value
            };
        }

        public static CombatRemoveBuffDto DtoFromByteArray(byte[] state)
        {
            // The bytes are read into an empty instance through Serialize before it is converted.
            var stream = new MemoryStream(state);
            var serializer = new BinaryReaderSerializer(stream, false);
            var original = new CombatRemoveBuff();
            original.Serialize(serializer);
            return original.ToDto();
        }
    }
}
