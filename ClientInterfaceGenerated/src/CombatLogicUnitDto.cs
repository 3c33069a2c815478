/*
 * Holds one combat unit's state: id, base attributes, hp, icon and frame strings, team, name,
 * skills, position, attack cooldown timer, an int for the current attack sequence, level, xp and
 * two sets of temporary extra attributes. The full constructor stores the attribute objects and
 * the skill list by reference. Clone, through the copy constructor, assigns the numbers and
 * strings, calls AttributesDto.Clone for each of the three attribute objects and clones every
 * skill in order, so none of these nested objects is shared with the source.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ClientInterface.Generated
{
    [Serializable] public class CombatLogicUnitDto
    {
        #region Variables
        public int Id { get; set; }
        public AttributesDto Attributes { get; set; }
        public int Hp { get; set; }
        public string Icon { get; set; }
        public string Frame { get; set; }
        public byte Team { get; set; }
        public string Name { get; set; }
        public List<CombatLogicSkillDto> Skills { get; set; }
        public int Position { get; set; }
        public float AttackCooldownTimer { get; set; }
        public int CurrentAttackSequence { get; set; }
        public int Level { get; set; }
        public int Xp { get; set; }
        /// <summary>
        /// The two temporary attribute sets are objects separate from Attributes, and each is
        /// cloned on its own, so a null in one does not affect the others.
        /// </summary>
        public AttributesDto TemporaryAdditionalAttributes { get; set; }
        public AttributesDto TemporaryAdditionalProcentageAttributes { get; set; }
        #endregion
        #region Constructors
        public CombatLogicUnitDto(int id, AttributesDto attributes, int hp, string icon, string frame, byte team, string name, List<CombatLogicSkillDto> skills, int position, float attackCooldownTimer, int currentAttackSequence, int level, int xp, AttributesDto temporaryAdditionalAttributes, AttributesDto temporaryAdditionalProcentageAttributes)
        {
            Id = id;
            Attributes = attributes;
            Hp = hp;
            Icon = icon;
            Frame = frame;
            Team = team;
            Name = name;
            Skills = skills;
            Position = position;
            AttackCooldownTimer = attackCooldownTimer;
            CurrentAttackSequence = currentAttackSequence;
            Level = level;
            Xp = xp;
            TemporaryAdditionalAttributes = temporaryAdditionalAttributes;
            TemporaryAdditionalProcentageAttributes = temporaryAdditionalProcentageAttributes;
        }
        /// <summary>
        /// Leaves the numbers at 0 and every reference null, including Skills.
        /// </summary>
        public CombatLogicUnitDto() {}
        /// <summary>
        /// Throws NullReferenceException for a null dto, since every property is read without a
        /// check.
        /// </summary>
        public CombatLogicUnitDto(CombatLogicUnitDto dto)
        {
            Id = dto.Id;
            Attributes = dto.Attributes != null ? dto.Attributes.Clone() : null;
            Hp = dto.Hp;
            Icon = dto.Icon;
            Frame = dto.Frame;
            Team = dto.Team;
            Name = dto.Name;
            Skills = dto.Skills != null ? dto.Skills.Select(v => v.Clone()).ToList() : null;
            Position = dto.Position;
            AttackCooldownTimer = dto.AttackCooldownTimer;
            CurrentAttackSequence = dto.CurrentAttackSequence;
            Level = dto.Level;
            Xp = dto.Xp;
            TemporaryAdditionalAttributes = dto.TemporaryAdditionalAttributes != null ? dto.TemporaryAdditionalAttributes.Clone() : null;
            TemporaryAdditionalProcentageAttributes = dto.TemporaryAdditionalProcentageAttributes != null ? dto.TemporaryAdditionalProcentageAttributes.Clone() : null;
        }
        #endregion
        #region Copy
        public CombatLogicUnitDto Clone() { return new CombatLogicUnitDto(this); }
        #endregion
    }
}
