/*
 * Builds a CombatMobSkillEntry from its DTO and serializes the result to bytes.
 */
using System.Linq;
using System.IO;
using ClientInterface;
using ClientInterface.Internal;

namespace ClientInterface.Generated
{
    [DtoExtension]
    public static class CombatMobSkillEntryDtoExtension
    {
        public static CombatMobSkillEntry ToMessage(this CombatMobSkillEntryDto dto)
        {
            // The nested skill DTO is converted only when it is present; otherwise the entry is
            // built with a null skill. The level is passed unchanged.
            return new CombatMobSkillEntry(dto.Skill != null ? SkillDataDtoExtension.ToMessage(dto.Skill) : null, dto.LevelRequired);
        }

        public static byte[] ToByteArray(this CombatMobSkillEntryDto dto)
        {
            var stream = new MemoryStream();
            var serializer = new BinaryWriterSerializer(stream, false);
            dto.ToMessage().Serialize(serializer);
            return stream.ToArray();
        }
    }
}
