/*
 * Wraps the list of travel data entries and copies it through Clone.
 */
using System.Collections.Generic;
using System.Linq;

#nullable enable
namespace ClientInterface.Generated {
    
[System.Serializable]
public class WorldTravelDataDto
{
    public List<TravelDataDto> Travels { get; set; }

    public WorldTravelDataDto(List<TravelDataDto> travels)
    {
        Travels = travels;
    }

    public WorldTravelDataDto() { }

    /// <summary>
    /// The copy owns a new list of cloned entries, or null when the source list is null.
    /// </summary>
    public WorldTravelDataDto(WorldTravelDataDto dto)
    {
        this.Travels = dto.Travels != null ? dto.Travels.Select((TravelDataDto v) => v.Clone()).ToList() : null;
    }

    public WorldTravelDataDto Clone()
    {
        return new WorldTravelDataDto(this);
    }

}
}
