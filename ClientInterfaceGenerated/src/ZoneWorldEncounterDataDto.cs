/*
 * Collects a zone's world encounters, their schedules and their spawns as three lists, each copied
 * through Clone.
 */
using System.Collections.Generic;
using System.Linq;

#nullable enable
namespace ClientInterface.Generated {
    
[System.Serializable]
public class ZoneWorldEncounterDataDto
{
    public List<WorldEncounterDto> Encounters { get; set; }

    public List<WorldEncounterScheduleDto> EncounterSchedules { get; set; }

    public List<WorldEncounterSpawnDto> EncounterSpawns { get; set; }

    /// <summary>
    /// Stores the given lists by reference without copying them.
    /// </summary>
    public ZoneWorldEncounterDataDto(List<WorldEncounterDto> encounters, List<WorldEncounterScheduleDto> encounterSchedules, List<WorldEncounterSpawnDto> encounterSpawns)
    {
        Encounters = encounters;
        EncounterSchedules = encounterSchedules;
        EncounterSpawns = encounterSpawns;
    }

    public ZoneWorldEncounterDataDto() { }

    /// <summary>
    /// Each list is rebuilt independently from its elements' Clone() results, and a null list stays
    /// null. Spawns go through WorldEncounterSpawnDto's copy constructor, which also rebuilds each
    /// spawn's path list.
    /// </summary>
    public ZoneWorldEncounterDataDto(ZoneWorldEncounterDataDto dto)
    {
        this.Encounters = dto.Encounters != null ? dto.Encounters.Select((WorldEncounterDto v) => v.Clone()).ToList() : null;
        this.EncounterSchedules = dto.EncounterSchedules != null ? dto.EncounterSchedules.Select((WorldEncounterScheduleDto v) => v.Clone()).ToList() : null;
        this.EncounterSpawns = dto.EncounterSpawns != null ? dto.EncounterSpawns.Select((WorldEncounterSpawnDto v) => v.Clone()).ToList() : null;
    }

    public ZoneWorldEncounterDataDto Clone()
    {
        return new ZoneWorldEncounterDataDto(this);
    }

}
}
