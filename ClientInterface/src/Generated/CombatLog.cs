/*
 * Holds the event lists recorded during one fight, plus its start time, as a message with thirteen
 * registered fields. The parameterless constructor creates each field object and registers it
 * under a wire number. The other constructor and DtoFromByteArray both build on that empty
 * message: the first fills the fields' values, and the second lets Serialize fill them from bytes.
 * ToDto then maps every event through its own ToDto, and Clone defers copying to the base class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
namespace ClientInterface.Generated
{
    /// <summary>
    /// Event log of one fight: each list collects one kind of event, and StartTime marks when the
    /// fight began.
    /// </summary>
    public class CombatLog : BaseMessage
    {
        /// <summary>
        /// Each property is assigned once, in the parameterless constructor, and the private setter
        /// keeps callers from replacing the field object, so only its Value changes afterwards.
        /// </summary>
        public RepeatedMessageField<CombatSpawnUnit> UnitSpawns { get; private set; }

        public RepeatedMessageField<CombatKillUnit> UnitKills { get; private set; }

        public RepeatedMessageField<CombatAttack> Attacks { get; private set; }

        public RepeatedMessageField<CombatProjectile> Projectiles { get; private set; }

        public RepeatedMessageField<CombatHit> Hits { get; private set; }

        public RepeatedMessageField<CombatApplyBuff> ApplyBuff { get; private set; }

        public RepeatedMessageField<CombatRemoveBuff> RemoveBuff { get; private set; }

        public RepeatedMessageField<CombatUnitText> UnitTexts { get; private set; }

        public RepeatedMessageField<CombatUnitStats> UnitStats { get; private set; }

        public RepeatedMessageField<CombatUnitPositions> Positions { get; private set; }

        public RepeatedMessageField<CombatSkillUsed> SkillUsed { get; private set; }

        /// <summary>
        /// StartTime is the only field that is not a list, and ToDto copies its Value directly with
        /// no null check.
        /// </summary>
        public DateTimeField StartTime { get; private set; }

        public RepeatedMessageField<CombatSetCooldown> SetCooldowns { get; private set; }

        /// <summary>
        /// Field 12 is a time value placed between the event lists; its wire number, not its place
        /// in the code, decides where it goes in the bytes.
        /// </summary>
        public CombatLog()
        {
            // Each assignment inside RegisterField both stores the new field in its property and
            // passes that same object to the base, so later writes to Value act on the registered
            // field.
            RegisterField(UnitSpawns = new RepeatedMessageField<CombatSpawnUnit>("unit_spawns", 1));
            RegisterField(UnitKills = new RepeatedMessageField<CombatKillUnit>("unit_kills", 2));
            RegisterField(Attacks = new RepeatedMessageField<CombatAttack>("attacks", 3));
            RegisterField(Projectiles = new RepeatedMessageField<CombatProjectile>("projectiles", 4));
            RegisterField(Hits = new RepeatedMessageField<CombatHit>("hits", 5));
            RegisterField(ApplyBuff = new RepeatedMessageField<CombatApplyBuff>("apply_buff", 6));
            RegisterField(RemoveBuff = new RepeatedMessageField<CombatRemoveBuff>("remove_buff", 7));
            RegisterField(UnitTexts = new RepeatedMessageField<CombatUnitText>("unit_texts", 8));
            RegisterField(UnitStats = new RepeatedMessageField<CombatUnitStats>("unit_stats", 9));
            RegisterField(Positions = new RepeatedMessageField<CombatUnitPositions>("positions", 10));
            RegisterField(SkillUsed = new RepeatedMessageField<CombatSkillUsed>("skill_used", 11));
            RegisterField(StartTime = new DateTimeField("start_time", 12));
            RegisterField(SetCooldowns = new RepeatedMessageField<CombatSetCooldown>("set_cooldowns", 13));
        }

        /// <summary>
        /// Every list is stored as passed, so a caller that keeps appending to one also changes
        /// this log.
        /// </summary>
        public CombatLog(List<CombatSpawnUnit> unitSpawns, List<CombatKillUnit> unitKills, List<CombatAttack> attacks, List<CombatProjectile> projectiles, List<CombatHit> hits, List<CombatApplyBuff> applyBuff, List<CombatRemoveBuff> removeBuff, List<CombatUnitText> unitTexts, List<CombatUnitStats> unitStats, List<CombatUnitPositions> positions, List<CombatSkillUsed> skillUsed, DateTime startTime, List<CombatSetCooldown> setCooldowns) : this()
        {
            // Chaining to this() registers every field before these assignments run; without it
            // each property would still be null and the first line would throw a
            // NullReferenceException.
            UnitSpawns.Value = unitSpawns;
            UnitKills.Value = unitKills;
            Attacks.Value = attacks;
            Projectiles.Value = projectiles;
            Hits.Value = hits;
            ApplyBuff.Value = applyBuff;
            RemoveBuff.Value = removeBuff;
            UnitTexts.Value = unitTexts;
            UnitStats.Value = unitStats;
            Positions.Value = positions;
            SkillUsed.Value = skillUsed;
            // DateTime is a value type, so unlike the lists this value is copied in and is not
            // shared with the caller.
            StartTime.Value = startTime;
            SetCooldowns.Value = setCooldowns;
        }

        public CombatLog Clone()
        {
            // How deep the copy goes, including whether event lists are shared with the clone, is
            // decided by InternalClone in the base; this method only casts the result back to
            // CombatLog.
            return (CombatLog)InternalClone();
        }

        /// <summary>
        /// Each event list is mapped on its own; a null list stays null while the others still
        /// convert.
        /// </summary>
        public CombatLogDto ToDto()
        {
            // The Select index i is unused. ToList builds a new list for each event kind, so the
            // DTO lists keep the source order but are separate list objects; for example, three
            // hits come out as three hit DTOs in the same order.
            return new CombatLogDto
            {
                UnitSpawns = UnitSpawns.Value != null ? UnitSpawns.Value.Select((v, i)=>v.ToDto()).ToList() : null,
                UnitKills = UnitKills.Value != null ? UnitKills.Value.Select((v, i)=>v.ToDto()).ToList() : null,
                Attacks = Attacks.Value != null ? Attacks.Value.Select((v, i)=>v.ToDto()).ToList() : null,
                Projectiles = Projectiles.Value != null ? Projectiles.Value.Select((v, i)=>v.ToDto()).ToList() : null,
                Hits = Hits.Value != null ? Hits.Value.Select((v, i)=>v.ToDto()).ToList() : null,
                ApplyBuff = ApplyBuff.Value != null ? ApplyBuff.Value.Select((v, i)=>v.ToDto()).ToList() : null,
                RemoveBuff = RemoveBuff.Value != null ? RemoveBuff.Value.Select((v, i)=>v.ToDto()).ToList() : null,
                UnitTexts = UnitTexts.Value != null ? UnitTexts.Value.Select((v, i)=>v.ToDto()).ToList() : null,
                UnitStats = UnitStats.Value != null ? UnitStats.Value.Select((v, i)=>v.ToDto()).ToList() : null,
                Positions = Positions.Value != null ? Positions.Value.Select((v, i)=>v.ToDto()).ToList() : null,
                SkillUsed = SkillUsed.Value != null ? SkillUsed.Value.Select((v, i)=>v.ToDto()).ToList() : null,
                StartTime = StartTime.Value,
                SetCooldowns = SetCooldowns.Value != null ? SetCooldowns.Value.Select((v, i)=>v.ToDto()).ToList() : null
            };
        }

        /// <summary>
        /// No ToByteArray extension for this type appears here, so writing back from a DTO needs
        /// ToMessage and Serialize elsewhere.
        /// </summary>
        public static CombatLogDto DtoFromByteArray(byte[] state)
        {
        // MemoryStream reads over the caller's array without copying it, so the array must not
        // change while Serialize runs.
        MemoryStream strm = new MemoryStream(state);
        BinaryReaderSerializer ds = new BinaryReaderSerializer(strm, false);
            // A fresh message supplies the registered fields that Serialize fills when it is given
            // a reader, the same call that writes bytes when given a writer serializer.
            CombatLog msg = new CombatLog();
            msg.Serialize(ds);
            // Conversion starts only after the whole read has finished, so the returned DTO is
            // built from the fully read message.
            return msg.ToDto();
        }
    }
}
