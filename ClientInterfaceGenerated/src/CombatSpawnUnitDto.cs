/*
 * Describes a unit entering combat: its id, name and art strings, spawn timing, team, spawn index
 * and position as bytes, attributes, level and skill list. The member-wise constructor keeps the
 * given Attributes object and Skills list by reference. The copy constructor clones Attributes and
 * each skill through their Clone methods and builds a new list.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ClientInterface.Generated
{
    [Serializable]
    public class CombatSpawnUnitDto
    {
        public int UnitId { get; set; }
        public string Name { get; set; }
        public string Icon { get; set; }
        public string Frame { get; set; }
        /// <summary>
        /// SpawnDuration and Timestamp are ushort, limited to 0 to 65535.
        /// </summary>
        public ushort SpawnDuration { get; set; }
        public ushort Timestamp { get; set; }
        /// <summary>
        /// Team, SpawnIndex and Position are bytes, so each holds only 0 to 255.
        /// </summary>
        public byte Team { get; set; }
        public byte SpawnIndex { get; set; }
        public byte Position { get; set; }
        public AttributesDto Attributes { get; set; }
        public int Level { get; set; }
        public List<CombatSkillInfoDto> Skills { get; set; }

        public CombatSpawnUnitDto(
            int unitId,
            string name,
            string icon,
            string frame,
            ushort spawnDuration,
            ushort timestamp,
            byte team,
            byte spawnIndex,
            byte position,
            AttributesDto attributes,
            int level,
            List<CombatSkillInfoDto> skills
        )
        {
            UnitId = unitId;
            Name = name;
            Icon = icon;
            Frame = frame;
            SpawnDuration = spawnDuration;
            Timestamp = timestamp;
            Team = team;
            SpawnIndex = spawnIndex;
            Position = position;
            Attributes = attributes;
            Level = level;
            Skills = skills;
        }

        public CombatSpawnUnitDto()
        {
        }

        /// <summary>
        /// A null Attributes or Skills stays null; a null entry inside Skills throws
        /// NullReferenceException when it is cloned.
        /// </summary>
        public CombatSpawnUnitDto(CombatSpawnUnitDto dto)
        {
            UnitId = dto.UnitId;
            Name = dto.Name;
            Icon = dto.Icon;
            Frame = dto.Frame;
            SpawnDuration = dto.SpawnDuration;
            Timestamp = dto.Timestamp;
            Team = dto.Team;
            SpawnIndex = dto.SpawnIndex;
            Position = dto.Position;
            Attributes = dto.Attributes != null ? dto.Attributes.Clone() : null;
            Level = dto.Level;
            Skills = dto.Skills != null ? dto.Skills.Select(v => v.Clone()).ToList() : null;
        }

        public CombatSpawnUnitDto Clone() => new CombatSpawnUnitDto(this);
    }

}
