/*
 * Records one projectile event between a source unit and a target unit, with timing held as ushort
 * values and two animation strings. Every member is a value type or an immutable string, so the
 * copy constructor's plain assignments already give an independent copy.
 */
using System;

namespace ClientInterface.Generated
{
    [Serializable]
    public class CombatProjectileDto
    {
        public int ProjectileId { get; set; }
        public int SourceUnitId { get; set; }
        public int TargetUnitId { get; set; }
        /// <summary>
        /// Both ushort fields hold only 0 to 65535; an unchecked cast of 65536 into one yields 0.
        /// </summary>
        public ushort Timestamp { get; set; }
        public ushort Duration { get; set; }
        public string ProjectileAnimationId { get; set; }
        public string AnimationModifier { get; set; }

        public CombatProjectileDto(
            int projectileId,
            int sourceUnitId,
            int targetUnitId,
            ushort timestamp,
            ushort duration,
            string projectileAnimationId,
            string animationModifier
        )
        {
            ProjectileId = projectileId;
            SourceUnitId = sourceUnitId;
            TargetUnitId = targetUnitId;
            Timestamp = timestamp;
            Duration = duration;
            ProjectileAnimationId = projectileAnimationId;
            AnimationModifier = animationModifier;
        }

        public CombatProjectileDto()
        {
        }

        /// <summary>
        /// A null dto throws NullReferenceException on the first read.
        /// </summary>
        public CombatProjectileDto(CombatProjectileDto dto)
        {
            ProjectileId = dto.ProjectileId;
            SourceUnitId = dto.SourceUnitId;
            TargetUnitId = dto.TargetUnitId;
            Timestamp = dto.Timestamp;
            Duration = dto.Duration;
            ProjectileAnimationId = dto.ProjectileAnimationId;
            AnimationModifier = dto.AnimationModifier;
        }

        public CombatProjectileDto Clone() => new CombatProjectileDto(this);
    }

}
