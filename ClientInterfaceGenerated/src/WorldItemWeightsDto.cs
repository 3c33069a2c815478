/*
 * Wraps a list of item weight tables and copies it through Clone.
 */
using System.Collections.Generic;
using System.Linq;

#nullable enable
namespace ClientInterface.Generated {
    
[System.Serializable]
public class WorldItemWeightsDto
{
    public List<WorldItemWeightTableDto> Tables { get; set; }

    public WorldItemWeightsDto(List<WorldItemWeightTableDto> tables)
    {
        Tables = tables;
    }

    public WorldItemWeightsDto() { }

    /// <summary>
    /// Each table is copied with its own Clone, which in turn rebuilds its rarity and slot lists.
    /// </summary>
    public WorldItemWeightsDto(WorldItemWeightsDto dto)
    {
        this.Tables = dto.Tables != null ? dto.Tables.Select((WorldItemWeightTableDto v) => v.Clone()).ToList() : null;
    }

    public WorldItemWeightsDto Clone()
    {
        return new WorldItemWeightsDto(this);
    }

}
}
