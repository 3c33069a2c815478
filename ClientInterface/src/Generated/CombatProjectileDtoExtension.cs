/*
 * Builds a CombatProjectile from its DTO and serializes the result to bytes.
 */
using System.Linq;
using System.IO;
using ClientInterface;
using ClientInterface.Internal;

namespace ClientInterface.Generated
{
    [DtoExtension]
    public static class CombatProjectileDtoExtension
    {
        public static CombatProjectile ToMessage(this CombatProjectileDto dto)
        {
            // Copies field for field, in constructor order. The call compiles only while
            // dto.Timestamp and dto.Duration convert implicitly to ushort.
            return new CombatProjectile(dto.ProjectileId, dto.SourceUnitId, dto.TargetUnitId, dto.Timestamp, dto.Duration, dto.ProjectileAnimationId, dto.AnimationModifier);
        }

        public static byte[] ToByteArray(this CombatProjectileDto dto)
        {
            var stream = new MemoryStream();
            var serializer = new BinaryWriterSerializer(stream, false);
            dto.ToMessage().Serialize(serializer);
            return stream.ToArray();
        }
    }
}
