/*
 * Describes a zone by id and name, with its area ids and maximum hero count, copied through Clone.
 */
using System.Collections.Generic;
using System.Linq;

#nullable enable
namespace ClientInterface.Generated {
    
[System.Serializable]
public class ZoneDataDto
{
    public int ZoneId { get; set; }

    public string Name { get; set; }

    public List<int> AreaIds { get; set; }

    public int ZoneMaxHeroes { get; set; }

    /// <summary>
    /// Keeps the area id list by reference; only the copy constructor makes a new list.
    /// </summary>
    public ZoneDataDto(int zoneId, string name, List<int> areaIds, int zoneMaxHeroes)
    {
        ZoneId = zoneId;
        Name = name;
        AreaIds = areaIds;
        ZoneMaxHeroes = zoneMaxHeroes;
    }

    public ZoneDataDto() { }

    public ZoneDataDto(ZoneDataDto dto)
    {
        this.ZoneId = dto.ZoneId;
        this.Name = dto.Name;
        // Area ids are ints, so ToList alone gives an independent list without cloning any
        // elements.
        this.AreaIds = dto.AreaIds != null ? dto.AreaIds.ToList() : null;
        this.ZoneMaxHeroes = dto.ZoneMaxHeroes;
    }

    public ZoneDataDto Clone()
    {
        return new ZoneDataDto(this);
    }

}
}
