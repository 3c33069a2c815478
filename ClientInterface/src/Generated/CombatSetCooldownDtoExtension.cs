/*
 * Builds a CombatSetCooldown from its DTO and serializes the result to bytes.
 */
using System.Linq;
using System.IO;
using ClientInterface;
using ClientInterface.Internal;

namespace ClientInterface.Generated
{
    [DtoExtension]
    public static class CombatSetCooldownDtoExtension
    {
        public static CombatSetCooldown ToMessage(this CombatSetCooldownDto dto)
        {
            // The values are copied in constructor order. dto.Timestamp must convert implicitly to
            // ushort for this call to compile.
            return new CombatSetCooldown(dto.UnitId, dto.Cooldown, dto.SkillId, dto.Timestamp);
        }

        public static byte[] ToByteArray(this CombatSetCooldownDto dto)
        {
            var stream = new MemoryStream();
            var serializer = new BinaryWriterSerializer(stream, false);
            dto.ToMessage().Serialize(serializer);
            return stream.ToArray();
        }
    }
}
