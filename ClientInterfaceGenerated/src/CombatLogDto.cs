/*
 * Holds one combat's record as separate lists, one per kind of event record, plus a start time,
 * and can duplicate itself. The full constructor stores the given list references as they are, so
 * the caller and the object share those lists. The parameterless constructor leaves every list
 * null and StartTime at DateTime's default. The copy constructor builds a fresh list for each
 * non-null source list by calling Clone on every element, keeps null lists null, and copies
 * StartTime by value; Clone just runs it on this instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ClientInterface.Generated
{
    [Serializable]
    public class CombatLogDto
    {
        public List<CombatSpawnUnitDto> UnitSpawns { get; set; }
        public List<CombatKillUnitDto> UnitKills { get; set; }
        public List<CombatAttackDto> Attacks { get; set; }
        public List<CombatProjectileDto> Projectiles { get; set; }
        public List<CombatHitDto> Hits { get; set; }
        public List<CombatApplyBuffDto> ApplyBuff { get; set; }
        public List<CombatRemoveBuffDto> RemoveBuff { get; set; }
        public List<CombatUnitTextDto> UnitTexts { get; set; }
        public List<CombatUnitStatsDto> UnitStats { get; set; }
        public List<CombatUnitPositionsDto> Positions { get; set; }
        public List<CombatSkillUsedDto> SkillUsed { get; set; }
        /// <summary>
        /// DateTime is a struct, so the copy constructor copies it by value instead of cloning it
        /// like the lists around it.
        /// </summary>
        public DateTime StartTime { get; set; }
        public List<CombatSetCooldownDto> SetCooldowns { get; set; }

        public CombatLogDto(
            List<CombatSpawnUnitDto> unitSpawns,
            List<CombatKillUnitDto> unitKills,
            List<CombatAttackDto> attacks,
            List<CombatProjectileDto> projectiles,
            List<CombatHitDto> hits,
            List<CombatApplyBuffDto> applyBuff,
            List<CombatRemoveBuffDto> removeBuff,
            List<CombatUnitTextDto> unitTexts,
            List<CombatUnitStatsDto> unitStats,
            List<CombatUnitPositionsDto> positions,
            List<CombatSkillUsedDto> skillUsed,
            DateTime startTime,
            List<CombatSetCooldownDto> setCooldowns
        )
        {
            // Nothing is copied here, so later changes to a passed list also show up in this
            // object.
            UnitSpawns = unitSpawns;
            UnitKills = unitKills;
            Attacks = attacks;
            Projectiles = projectiles;
            Hits = hits;
            ApplyBuff = applyBuff;
            RemoveBuff = removeBuff;
            UnitTexts = unitTexts;
            UnitStats = unitStats;
            Positions = positions;
            SkillUsed = skillUsed;
            StartTime = startTime;
            SetCooldowns = setCooldowns;
        }

        public CombatLogDto()
        {
        }

        /// <summary>
        /// A null dto throws NullReferenceException at the first member access. A list that holds a
        /// null element also throws when Clone is called on that element.
        /// </summary>
        public CombatLogDto(CombatLogDto dto)
        {
            // Example: a source list of three spawn records gives a new list of three records
            // returned by their Clone. Adding to or removing from either list then leaves the
            // other unchanged.
            UnitSpawns = dto.UnitSpawns != null ? dto.UnitSpawns.Select(v => v.Clone()).ToList() : null;
            UnitKills = dto.UnitKills != null ? dto.UnitKills.Select(v => v.Clone()).ToList() : null;
            Attacks = dto.Attacks != null ? dto.Attacks.Select(v => v.Clone()).ToList() : null;
            Projectiles = dto.Projectiles != null ? dto.Projectiles.Select(v => v.Clone()).ToList() : null;
            Hits = dto.Hits != null ? dto.Hits.Select(v => v.Clone()).ToList() : null;
            ApplyBuff = dto.ApplyBuff != null ? dto.ApplyBuff.Select(v => v.Clone()).ToList() : null;
            RemoveBuff = dto.RemoveBuff != null ? dto.RemoveBuff.Select(v => v.Clone()).ToList() : null;
            UnitTexts = dto.UnitTexts != null ? dto.UnitTexts.Select(v => v.Clone()).ToList() : null;
            UnitStats = dto.UnitStats != null ? dto.UnitStats.Select(v => v.Clone()).ToList() : null;
            Positions = dto.Positions != null ? dto.Positions.Select(v => v.Clone()).ToList() : null;
            SkillUsed = dto.SkillUsed != null ? dto.SkillUsed.Select(v => v.Clone()).ToList() : null;
            StartTime = dto.StartTime;
            SetCooldowns = dto.SetCooldowns != null ? dto.SetCooldowns.Select(v => v.Clone()).ToList() : null;
        }

        public CombatLogDto Clone() => new CombatLogDto(this);
    }

}
