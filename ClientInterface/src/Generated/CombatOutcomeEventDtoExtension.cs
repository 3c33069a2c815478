/*
 * Builds a CombatOutcomeEvent from its DTO and serializes the result to bytes.
 */
using System.Linq;
using System.IO;
using ClientInterface;
using ClientInterface.Internal;

namespace ClientInterface.Generated
{
    [DtoExtension]
    public static class CombatOutcomeEventDtoExtension
    {
        public static CombatOutcomeEvent ToMessage(this CombatOutcomeEventDto dto)
        {
            // Loot items are converted one by one. MobsKilled is passed as a new list made with
            // ToList rather than as the DTO's own list. A null list on either field stays null.
            return new CombatOutcomeEvent(dto.Winner, dto.Gold, dto.Xp, dto.Loot != null ? dto.Loot.Select(v => v.ToMessage()).ToList() : null, dto.MobsKilled != null ? dto.MobsKilled.ToList() : null);
        }

        public static byte[] ToByteArray(this CombatOutcomeEventDto dto)
        {
            var stream = new MemoryStream();
            var serializer = new BinaryWriterSerializer(stream, false);
            dto.ToMessage().Serialize(serializer);
            return stream.ToArray();
        }
    }
}
