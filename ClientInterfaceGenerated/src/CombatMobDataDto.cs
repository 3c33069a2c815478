/*
 * Describes a mob's id, name, art strings, two attribute objects, skill entries and auto-attack
 * skill, with a member-wise constructor, an empty one and a copying one. Strings are shared
 * between copies, since .NET strings are immutable. The two attribute objects and each skill entry
 * are duplicated through their own Clone, and null members stay null.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ClientInterface.Generated
{
    [Serializable]
    public class CombatMobDataDto
    {
        public string MobId { get; set; }
        public string Name { get; set; }
        public string Icon { get; set; }
        public string Frame { get; set; }
        public AttributeRatesDto AttributeRates { get; set; }
        public AttributesDto Attributes { get; set; }
        public List<CombatMobSkillEntryDto> Skills { get; set; }
        public string AutoAttackSkill { get; set; }

        public CombatMobDataDto(
            string mobId,
            string name,
            string icon,
            string frame,
            AttributeRatesDto attributeRates,
            AttributesDto attributes,
            List<CombatMobSkillEntryDto> skills,
            string autoAttackSkill
        )
        {
            MobId = mobId;
            Name = name;
            Icon = icon;
            Frame = frame;
            AttributeRates = attributeRates;
            Attributes = attributes;
            Skills = skills;
            AutoAttackSkill = autoAttackSkill;
        }

        public CombatMobDataDto()
        {
        }

        /// <summary>
        /// dto must not be null, and Skills must hold no null entries, or the Clone calls throw
        /// NullReferenceException.
        /// </summary>
        public CombatMobDataDto(CombatMobDataDto dto)
        {
            MobId = dto.MobId;
            Name = dto.Name;
            Icon = dto.Icon;
            Frame = dto.Frame;
            AttributeRates = dto.AttributeRates != null ? dto.AttributeRates.Clone() : null;
            Attributes = dto.Attributes != null ? dto.Attributes.Clone() : null;
            Skills = dto.Skills != null ? dto.Skills.Select(v => v.Clone()).ToList() : null;
            AutoAttackSkill = dto.AutoAttackSkill;
        }

        public CombatMobDataDto Clone() => new CombatMobDataDto(this);
    }

}
