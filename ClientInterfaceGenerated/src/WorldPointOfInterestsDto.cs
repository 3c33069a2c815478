/*
 * Wraps the world's list of point-of-interest data, copied through Clone.
 */
using System.Collections.Generic;
using System.Linq;

#nullable enable
namespace ClientInterface.Generated {
    
[System.Serializable]
public class WorldPointOfInterestsDto
{
    public List<PointOfInterestDataDto> Pois { get; set; }

    public WorldPointOfInterestsDto(List<PointOfInterestDataDto> pois)
    {
        Pois = pois;
    }

    public WorldPointOfInterestsDto() { }

    /// <summary>
    /// Builds a new list from each entry's Clone(). A null list stays null rather than becoming an
    /// empty one.
    /// </summary>
    public WorldPointOfInterestsDto(WorldPointOfInterestsDto dto)
    {
        this.Pois = dto.Pois != null ? dto.Pois.Select((PointOfInterestDataDto v) => v.Clone()).ToList() : null;
    }

    public WorldPointOfInterestsDto Clone()
    {
        return new WorldPointOfInterestsDto(this);
    }

}
}
