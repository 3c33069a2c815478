/*
 * Holds a skill's id, name, icon, description and float cooldown, and copies itself member by
 * member. The three strings end up shared between the copies, which cannot lead to shared edits
 * because .NET strings are immutable.
 */
using System;

namespace ClientInterface.Generated
{
    [Serializable]
    public class CombatSkillInfoDto
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Icon { get; set; }
        public string Description { get; set; }
        public float Cooldown { get; set; }

        public CombatSkillInfoDto(
            int id,
            string name,
            string icon,
            string description,
            float cooldown
        )
        {
            Id = id;
            Name = name;
            Icon = icon;
            Description = description;
            Cooldown = cooldown;
        }

        public CombatSkillInfoDto()
        {
        }

        /// <summary>
        /// A null dto throws NullReferenceException.
        /// </summary>
        public CombatSkillInfoDto(CombatSkillInfoDto dto)
        {
            Id = dto.Id;
            Name = dto.Name;
            Icon = dto.Icon;
            Description = dto.Description;
            Cooldown = dto.Cooldown;
        }

        public CombatSkillInfoDto Clone() => new CombatSkillInfoDto(this);
    }

}
