/*
 * Configures damage over time: a per-tick multiplier object, a tick count, a float cooldown
 * between ticks and two visual id strings. Copying clones the multiplier when it is present and
 * assigns the other members directly.
 */
using System;

namespace ClientInterface.Generated
{
    [Serializable]
    public class DamageOverTimeEffectConfigDto
    {
        public AttackMultiplierValueDto DamageMultiplierPerTick { get; set; }
        /// <summary>
        /// AmountOfTicks and TickCooldown are stored as given; nothing here rejects zero or
        /// negative values.
        /// </summary>
        public int AmountOfTicks { get; set; }
        public float TickCooldown { get; set; }
        public string DotVisualId { get; set; }
        public string DotHitVisualId { get; set; }

        public DamageOverTimeEffectConfigDto(
            AttackMultiplierValueDto damageMultiplierPerTick,
            int amountOfTicks,
            float tickCooldown,
            string dotVisualId,
            string dotHitVisualId
        )
        {
            DamageMultiplierPerTick = damageMultiplierPerTick;
            AmountOfTicks = amountOfTicks;
            TickCooldown = tickCooldown;
            DotVisualId = dotVisualId;
            DotHitVisualId = dotHitVisualId;
        }

        public DamageOverTimeEffectConfigDto()
        {
        }

        public DamageOverTimeEffectConfigDto(DamageOverTimeEffectConfigDto dto)
        {
            // A null multiplier stays null, so copying does not require one to be set.
            DamageMultiplierPerTick = dto.DamageMultiplierPerTick != null ? dto.DamageMultiplierPerTick.Clone() : null;
            AmountOfTicks = dto.AmountOfTicks;
            TickCooldown = dto.TickCooldown;
            DotVisualId = dto.DotVisualId;
            DotHitVisualId = dto.DotHitVisualId;
        }

        public DamageOverTimeEffectConfigDto Clone() => new DamageOverTimeEffectConfigDto(this);
    }

}
