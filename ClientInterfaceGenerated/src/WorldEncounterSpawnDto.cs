/*
 * Serializable record of a world encounter spawn: an id, a path of points, a movement speed, the
 * encounter and zone it belongs to, a quest flag and the path sampling mode. It is filled by the
 * full constructor or by setters, and copied with Clone.
 */
using System.Collections.Generic;
using System.Linq;

#nullable enable
namespace ClientInterface.Generated {
    
[System.Serializable]
public class WorldEncounterSpawnDto
{
    public string Id { get; set; }

    public List<Vec2Dto> SpawnPath { get; set; }

    public float MovementSpeed { get; set; }

    public string MobEncounterId { get; set; }

    public bool QuestObjective { get; set; }

    public int ZoneId { get; set; }

    public PathSampler Sampler { get; set; }

    /// <summary>
    /// Keeps the path list by reference, so later changes to the caller's list show through here.
    /// </summary>
    public WorldEncounterSpawnDto(string id, List<Vec2Dto> spawnPath, float movementSpeed, string mobEncounterId, bool questObjective, int zoneId, PathSampler sampler)
    {
        Id = id;
        SpawnPath = spawnPath;
        MovementSpeed = movementSpeed;
        MobEncounterId = mobEncounterId;
        QuestObjective = questObjective;
        ZoneId = zoneId;
        Sampler = sampler;
    }

    public WorldEncounterSpawnDto() { }

    /// <summary>
    /// Copies scalars and strings directly. The path becomes a new list of each point's Clone()
    /// result, or stays null when the source path is null.
    /// </summary>
    public WorldEncounterSpawnDto(WorldEncounterSpawnDto dto)
    {
        this.Id = dto.Id;
        this.SpawnPath = dto.SpawnPath != null ? dto.SpawnPath.Select((Vec2Dto v) => v.Clone()).ToList() : null;
        this.MovementSpeed = dto.MovementSpeed;
        this.MobEncounterId = dto.MobEncounterId;
        this.QuestObjective = dto.QuestObjective;
        this.ZoneId = dto.ZoneId;
        this.Sampler = dto.Sampler;
    }

    public WorldEncounterSpawnDto Clone()
    {
        return new WorldEncounterSpawnDto(this);
    }

}
}
