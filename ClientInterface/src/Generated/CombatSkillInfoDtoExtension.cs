/*
 * Builds a CombatSkillInfo from its DTO and serializes the result to bytes.
 */
using System.Linq;
using System.IO;
using ClientInterface;
using ClientInterface.Internal;

namespace ClientInterface.Generated
{
    [DtoExtension]
    public static class CombatSkillInfoDtoExtension
    {
        public static CombatSkillInfo ToMessage(this CombatSkillInfoDto dto)
        {
            // Copies field for field in constructor order. The three string arguments must stay in
            // this order, because swapped strings would still compile.
            return new CombatSkillInfo(dto.Id, dto.Name, dto.Icon, dto.Description, dto.Cooldown);
        }

        public static byte[] ToByteArray(this CombatSkillInfoDto dto)
        {
            var stream = new MemoryStream();
            var serializer = new BinaryWriterSerializer(stream, false);
            dto.ToMessage().Serialize(serializer);
            return stream.ToArray();
        }
    }
}
