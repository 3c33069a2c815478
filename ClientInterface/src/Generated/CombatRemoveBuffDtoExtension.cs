/*
 * Builds a CombatRemoveBuff from its DTO and serializes the result to bytes.
 */
using System.Linq;
using System.IO;
using ClientInterface;
using ClientInterface.Internal;

namespace ClientInterface.Generated
{
    [DtoExtension]
    public static class CombatRemoveBuffDtoExtension
    {
        public static CombatRemoveBuff ToMessage(this CombatRemoveBuffDto dto)
        {
            // Both values pass straight through. dto.Timestamp must convert implicitly to ushort
            // for this call to compile.
            return new CombatRemoveBuff(dto.BuffId, dto.Timestamp);
        }

        public static byte[] ToByteArray(this CombatRemoveBuffDto dto)
        {
            var stream = new MemoryStream();
            var serializer = new BinaryWriterSerializer(stream, false);
            dto.ToMessage().Serialize(serializer);
            return stream.ToArray();
        }
    }
}
