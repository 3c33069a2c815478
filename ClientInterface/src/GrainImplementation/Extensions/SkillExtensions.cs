/*
 * Turns skill data into client skill info and display text. GetFinalDescription walks the effects
 * of each distinct projectile and asks GetEffectString for one string per effect. GetEffectString
 * decodes the effect's type-specific bytes, wraps the numbers in a fixed highlight color tag, and
 * puts them into the effect's own Description template with string.Format. Buff effects build one
 * phrase per nonzero stat through GetBuffEffectTypeString.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ClientInterface.Generated;

namespace GrainImplementation.Extensions
{
    public static class SkillExtensions
    {
        /// <summary>
        /// Arguments are passed by position, with skillUpgradedLevel between UpgradingAmount and
        /// Icon, so this order must match the SkillInfoDto constructor's parameter order.
        /// </summary>
        public static SkillInfoDto Build(this SkillDataDto serverSkillDataDto, int skillUpgradedLevel)
        {
            return new SkillInfoDto(
                serverSkillDataDto.Name,
                serverSkillDataDto.Description,
                serverSkillDataDto.Cooldown,
                serverSkillDataDto.CastTime,
                serverSkillDataDto.Cost,
                serverSkillDataDto.LevelRequirement,
                serverSkillDataDto.TalentIdRequirement,
                serverSkillDataDto.UpgradingAmount,
                skillUpgradedLevel,
                serverSkillDataDto.Icon,
                serverSkillDataDto.Id
            );
        }

        public static string GetFinalDescription(SkillDataDto skillData)
        {
            // Stays empty when there are no projectiles or no effects.
            string description = string.Empty;

            // Keeps only the first projectile of each Id, in first-seen order; for example, Ids 3,
            // 3, 5 give the effects of the first 3 and of 5.
            foreach (ProjectileDataDto projectileData in skillData.Projectiles.GroupBy(x => x.Id).Select(y=>y.First()))
            {
                foreach (EffectDataDto effect in projectileData.Effects)
                {
                    // Effect strings are joined with no separator between them.
                    description += GetEffectString(effect);
                }
            }

            return description;
        }

        /// <summary>
        /// Builds a phrase such as "attack by &lt;color=#FFDE02&gt;10%&lt;/color&gt;". Math.Abs
        /// drops the sign of stat, and "%" is added only for the Buff and Debuff types.
        /// </summary>
        private static string GetBuffEffectTypeString(BuffEffectType buffEffectType, string statName, int stat)
        {
            // Math.Abs throws OverflowException for int.MinValue.
            string buffString = statName + " by <color=#FFDE02>" + Math.Abs(stat);

            if (buffEffectType == BuffEffectType.Buff)
            {
                buffString += "%";
            }
            else if (buffEffectType == BuffEffectType.Debuff)
            {
                buffString += "%";
            }

            buffString += "</color>";

            return buffString;
        }

        /// <summary>
        /// Fills effect.Description as a string.Format template. Extra arguments are ignored, but a
        /// template index with no matching argument makes string.Format throw FormatException.
        /// </summary>
        private static string GetEffectString(EffectDataDto effect)
        {
            switch (effect.Type)
            {
                case EffectType.Damage:
                    {
                        DamageEffectConfigDto damageEffect = DamageEffectConfig.DtoFromByteArray(effect.EffectUniqueData);

                        // Bleed damage adds a second argument: the per-tick percent parsed from
                        // SpecialEffectData.
                        if (damageEffect.SpecialEffect == SpecialEffectType.BleedAttackPercent)
                        {
                            System.Globalization.CultureInfo cultureInfo = (System.Globalization.CultureInfo)
                                System.Globalization.CultureInfo.GetCultureInfo("sv-SE").Clone(); // "sv-SE" language uses comma separated doubles

                            // Replaces only the decimal separator with the invariant ".", so a
                            // value such as "0.05" is read as 0.05.
                            cultureInfo.NumberFormat.NumberDecimalSeparator
                                = System.Globalization.CultureInfo.InvariantCulture.NumberFormat.NumberDecimalSeparator;

                            cultureInfo.DateTimeFormat = System.Globalization.DateTimeFormatInfo.InvariantInfo;
                            
                            // Throws if SpecialEffectData is null or cannot be read as a number.
                            float specialEffectDamagePerTickPercent
                                = float.Parse(damageEffect.SpecialEffectData,
                                cultureInfo);

                            // Multipliers are scaled by 100 and then truncated by the int cast. An
                            // AttackMultiplier of 1.25 gives "125% ", followed by the lower-cased
                            // AttackType name and " damage". A per-tick value of 0.05 gives "5%".
                            return string.Format(effect.Description,
                                "<color=#FFDE02>" + (int)(damageEffect.DamageMultiplier.AttackMultiplier * 100f) +
                                "% " + damageEffect.DamageMultiplier.AttackType.ToString().ToLower() + " damage</color>",
                                "<color=#FFDE02>" + (int)(specialEffectDamagePerTickPercent * 100f) + "%</color>");
                        }

                        return string.Format(effect.Description,
                                "<color=#FFDE02>" + (int)(damageEffect.DamageMultiplier.AttackMultiplier * 100f) +
                                "% " + damageEffect.DamageMultiplier.AttackType.ToString().ToLower() + " damage</color>");
                    }
                case EffectType.DamageOverTime:
                    {
                        DamageOverTimeEffectConfigDto damageOverTimeEffect
                            = DamageOverTimeEffectConfig.DtoFromByteArray(effect.EffectUniqueData);

                        // Arguments are per-tick damage, seconds between ticks, and total
                        // duration. For example, 5 ticks with a TickCooldown of 0.5 give "0.5" and
                        // "2.5", each rounded to one decimal.
                        return string.Format(effect.Description,
                                "<color=#FFDE02>" + (int)(damageOverTimeEffect.DamageMultiplierPerTick.AttackMultiplier * 100f) +
                                "% " + damageOverTimeEffect.DamageMultiplierPerTick.AttackType.ToString().ToLower() + " damage</color>",
                                "<color=#FFDE02>" + damageOverTimeEffect.TickCooldown.ToString("0.0") + "</color>",
                                "<color=#FFDE02>" + (damageOverTimeEffect.AmountOfTicks*damageOverTimeEffect.TickCooldown).ToString("0.0") + "</color>");
                    }
                case EffectType.Summon:
                    {
                        SummonEffectConfigDto summonEffect = SummonEffectConfig.DtoFromByteArray(effect.EffectUniqueData);

                        // A HeroStatHeritageMultiplier of 0.5 shows as "50%". The lifetime
                        // sentence is appended after the template rather than placed in it.
                        return string.Format(effect.Description, "<color=#FFDE02>" + (int)(summonEffect.HeroStatHeritageMultiplier * 100f) + "%</color>")
                            + " Lasts for <color=#FFDE02>" + summonEffect.SecondsAlive.ToString("0.0") + "</color> seconds.";
                    }
                case EffectType.AreaOfEffectDamage:
                    {
                        AreaOfEffectDamageEffectConfigDto areaOfEffect =
                            AreaOfEffectDamageEffectConfig.DtoFromByteArray(effect.EffectUniqueData);

                        return string.Format(effect.Description,
                            "<color=#FFDE02>" + (int) (areaOfEffect.DamageMultiplier.AttackMultiplier * 100f) +
                                                  "% " +
                                                  areaOfEffect.DamageMultiplier.AttackType.ToString().ToLower() +
                                                  " damage</color>");
                    }
                case EffectType.Buff:
                    {
                        var buffEffect = BuffEffectConfig.DtoFromByteArray(effect.EffectUniqueData);

                        var buffDescriptions = new List<string>();

                        // Only nonzero stats add a phrase, in this fixed order with resistances
                        // last. So {0}, {1} and so on bind to whichever stats are set. For
                        // example, Attack 10 and Armor -5 with all else zero put attack in {0} and
                        // armor in {1}.
                        if (buffEffect.Buff.Health != 0)
                        {
                            buffDescriptions.Add(GetBuffEffectTypeString(buffEffect.BuffEffectType, "total health", buffEffect.Buff.Health));
                        }

                        if (buffEffect.Buff.Attack != 0)
                        {
                            buffDescriptions.Add(GetBuffEffectTypeString(buffEffect.BuffEffectType, "attack", buffEffect.Buff.Attack));
                        }

                        if (buffEffect.Buff.AttackSpeed != 0)
                        {
                            buffDescriptions.Add(GetBuffEffectTypeString(buffEffect.BuffEffectType, "attack speed", buffEffect.Buff.AttackSpeed));
                        }

                        if (buffEffect.Buff.MovementSpeed != 0)
                        {
                            buffDescriptions.Add(GetBuffEffectTypeString(buffEffect.BuffEffectType, "movement speed", buffEffect.Buff.MovementSpeed));
                        }

                        if (buffEffect.Buff.Piercing != 0)
                        {
                            buffDescriptions.Add(GetBuffEffectTypeString(buffEffect.BuffEffectType, "piercing", buffEffect.Buff.Piercing));
                        }

                        if (buffEffect.Buff.Regeneration != 0)
                        {
                            buffDescriptions.Add(GetBuffEffectTypeString(buffEffect.BuffEffectType, "regeneration", buffEffect.Buff.Regeneration));
                        }

                        if (buffEffect.Buff.Armor != 0)
                        {
                            buffDescriptions.Add(GetBuffEffectTypeString(buffEffect.BuffEffectType, "armor", buffEffect.Buff.Armor));
                        }

                        if (buffEffect.Buff.CriticalChance != 0)
                        {
                            buffDescriptions.Add(GetBuffEffectTypeString(buffEffect.BuffEffectType, "critical chance", buffEffect.Buff.CriticalChance));
                        }

                        if (buffEffect.Buff.Dodge != 0)
                        {
                            buffDescriptions.Add(GetBuffEffectTypeString(buffEffect.BuffEffectType, "dodge", buffEffect.Buff.Dodge));
                        }

                        // Resistances follow their collection order and skip zero amounts.
                        if (buffEffect.Buff.Resistances.Count > 0)
                        {
                            foreach (ResistanceDto resistanceDto in buffEffect.Buff.Resistances)
                            {
                                if (resistanceDto.Amount != 0)
                                {
                                    buffDescriptions.Add(GetBuffEffectTypeString(buffEffect.BuffEffectType, resistanceDto.Type.ToString().ToLower() + " resistance", resistanceDto.Amount));
                                }
                            }
                        }

                        // The array becomes the format argument list, so it must hold a phrase for
                        // every index the template uses.
                        return string.Format(effect.Description, buffDescriptions.ToArray()) + " Lasts for <color=#FFDE02>" + buffEffect.BuffLength.ToString("0.0") + "</color> seconds.";
                    }
                default:
                    // Effect types with no case above get this fixed text instead of a formatted
                    // description.
                    return "-Effect desc format not set-";
            }
        }
    }
}
