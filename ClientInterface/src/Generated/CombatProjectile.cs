/*
 * Describes one projectile: its own id, source and target unit ids, a timestamp and a duration
 * held as 16-bit unsigned values, and two animation strings. The parameterless constructor
 * registers the seven fields, and the value constructor fills them in. ToDto, Clone and
 * DtoFromByteArray each work from those registered fields.
 */
using ClientInterface;
using System.IO;

namespace ClientInterface.Generated
{
    public class CombatProjectile: BaseMessage
    {
        public Int32Field ProjectileId { get; private set; }
        public Int32Field SourceUnitId { get; private set; }
        public Int32Field TargetUnitId { get; private set; }
        /// <summary>
        /// Timestamp and Duration are ushort, so each holds values from 0 to 65535. A caller with
        /// an int has to cast it before passing it in, and any overflow happens on the caller's
        /// side.
        /// </summary>
        public Uint16Field Timestamp { get; private set; }
        public Uint16Field Duration { get; private set; }
        public StringField ProjectileAnimationId { get; private set; }
        public StringField AnimationModifier { get; private set; }
        
        public CombatProjectile()
        {
            // Fields are numbered 1 to 7 in the same order as the properties and the value
            // constructor's parameters.
            RegisterField(ProjectileId = new Int32Field("projectile_id", 1));
            RegisterField(SourceUnitId = new Int32Field("source_unit_id", 2));
            RegisterField(TargetUnitId = new Int32Field("target_unit_id", 3));
            RegisterField(Timestamp = new Uint16Field("timestamp", 4));
            RegisterField(Duration = new Uint16Field("duration", 5));
            RegisterField(ProjectileAnimationId = new StringField("projectile_animation_id", 6));
            RegisterField(AnimationModifier = new StringField("animation_modifier", 7));
        }
        
        /// <summary>
        /// Chains to this() so the fields exist before their values are set. The three int ids sit
        /// next to each other, so an argument placed in the wrong position still compiles.
        /// </summary>
        public CombatProjectile(int projectileId, int sourceUnitId, int targetUnitId, ushort timestamp, ushort duration, string projectileAnimationId, string animationModifier) : this()
        {
            ProjectileId.Value = projectileId;
            SourceUnitId.Value = sourceUnitId;
            TargetUnitId.Value = targetUnitId;
            Timestamp.Value = timestamp;
            Duration.Value = duration;
            ProjectileAnimationId.Value = projectileAnimationId;
            AnimationModifier.Value = animationModifier;
        }

        public CombatProjectile Clone()
        {
            return (CombatProjectile)InternalClone();
        }

        public CombatProjectileDto ToDto()
        {
            // Every field is a scalar or a string, so the DTO takes each value directly with no
            // null checks.
            return new CombatProjectileDto
            {
                ProjectileId = ProjectileId.Value,
                SourceUnitId = SourceUnitId.Value,
                TargetUnitId = TargetUnitId.Value,
                Timestamp = Timestamp.Value,
                Duration = Duration.Value,
                ProjectileAnimationId = ProjectileAnimationId.Value,
                AnimationModifier = AnimationModifier.Value
            };
        }

        public static CombatProjectileDto DtoFromByteArray(byte[] state)
        {
            // The bytes are read into an empty projectile through Serialize before it is
            // converted.
            var stream = new MemoryStream(state);
            var serializer = new BinaryReaderSerializer(stream, false);
            var original = new CombatProjectile();
            original.Serialize(serializer);
            return original.ToDto();
        }
    }
}
