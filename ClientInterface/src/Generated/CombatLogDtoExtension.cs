/*
 * Converts a CombatLogDto back into a CombatLog message and then into bytes. ToMessage converts
 * each of the twelve event lists element by element. ToByteArray builds on ToMessage, so the bytes
 * come from the message's own Serialize method rather than from the DTO directly.
 */
using System.Linq;
using System.IO;
using ClientInterface;
using ClientInterface.Internal;

namespace ClientInterface.Generated
{
    [DtoExtension]
    public static class CombatLogDtoExtension
    {
        public static CombatLog ToMessage(this CombatLogDto dto)
        {
            // Each list is converted element by element with that element's own ToMessage. A null
            // list stays null rather than becoming empty, and an empty list gives an empty list.
            // The arguments are positional and must follow the CombatLog constructor's parameter
            // order, with StartTime, the one scalar, as the twelfth argument between SkillUsed and
            // SetCooldowns.
            return new CombatLog(dto.UnitSpawns != null ? dto.UnitSpawns.Select(v => v.ToMessage()).ToList() : null, dto.UnitKills != null ? dto.UnitKills.Select(v => v.ToMessage()).ToList() : null, dto.Attacks != null ? dto.Attacks.Select(v => v.ToMessage()).ToList() : null, dto.Projectiles != null ? dto.Projectiles.Select(v => v.ToMessage()).ToList() : null, dto.Hits != null ? dto.Hits.Select(v => v.ToMessage()).ToList() : null, dto.ApplyBuff != null ? dto.ApplyBuff.Select(v => v.ToMessage()).ToList() : null, dto.RemoveBuff != null ? dto.RemoveBuff.Select(v => v.ToMessage()).ToList() : null, dto.UnitTexts != null ? dto.UnitTexts.Select(v => v.ToMessage()).ToList() : null, dto.UnitStats != null ? dto.UnitStats.Select(v => v.ToMessage()).ToList() : null, dto.Positions != null ? dto.Positions.Select(v => v.ToMessage()).ToList() : null, dto.SkillUsed != null ? dto.SkillUsed.Select(v => v.ToMessage()).ToList() : null, dto.StartTime, dto.SetCooldowns != null ? dto.SetCooldowns.Select(v => v.ToMessage()).ToList() : null);
        }

        public static byte[] ToByteArray(this CombatLogDto dto)
        {
            // The message is written into an in-memory stream, and ToArray then returns a copy of
            // the bytes written.
            var stream = new MemoryStream();
            var serializer = new BinaryWriterSerializer(stream, false);
            dto.ToMessage().Serialize(serializer);
            return stream.ToArray();
        }
    }
}
