/*
 * Turns a CombatMobDataDto into a CombatMobData message and from there into bytes, the reverse
 * direction of CombatMobData.ToDto and DtoFromByteArray.
 */
using System.Linq;
using System.IO;
using ClientInterface;
using ClientInterface.Internal;

namespace ClientInterface.Generated
{
    [DtoExtension]
    public static class CombatMobDataDtoExtension
    {
        public static CombatMobData ToMessage(this CombatMobDataDto dto)
        {
            // The nested attribute DTOs go through their own extension classes, and each skill
            // entry goes through its own ToMessage. Nulls pass through as null. The arguments
            // follow the order of the CombatMobData value constructor.
            return new CombatMobData(dto.MobId, dto.Name, dto.Icon, dto.Frame, dto.AttributeRates != null ? AttributeRatesDtoExtension.ToMessage(dto.AttributeRates) : null, dto.Attributes != null ? AttributesDtoExtension.ToMessage(dto.Attributes) : null, dto.Skills != null ? dto.Skills.Select(v => v.ToMessage()).ToList() : null, dto.AutoAttackSkill);
        }

        public static byte[] ToByteArray(this CombatMobDataDto dto)
        {
            var stream = new MemoryStream();
            var serializer = new BinaryWriterSerializer(stream, false);
            dto.ToMessage().Serialize(serializer);
            return stream.ToArray();
        }
    }
}
