/*
 * Describes a zone with full area objects instead of area ids, plus its name and maximum hero
 * count.
 */
using System.Collections.Generic;
using System.Linq;

#nullable enable
namespace ClientInterface.Generated {
    
[System.Serializable]
public class ZoneInfoDto
{
    public int ZoneId { get; set; }

    public string Name { get; set; }

    public List<AreaDto> Areas { get; set; }

    public int ZoneMaxHeroes { get; set; }

    public ZoneInfoDto(int zoneId, string name, List<AreaDto> areas, int zoneMaxHeroes)
    {
        ZoneId = zoneId;
        Name = name;
        Areas = areas;
        ZoneMaxHeroes = zoneMaxHeroes;
    }

    public ZoneInfoDto() { }

    public ZoneInfoDto(ZoneInfoDto dto)
    {
        this.ZoneId = dto.ZoneId;
        this.Name = dto.Name;
        // Unlike the int id list in ZoneDataDto, areas are objects, and each is copied through its
        // own Clone(); a null list stays null.
        this.Areas = dto.Areas != null ? dto.Areas.Select((AreaDto v) => v.Clone()).ToList() : null;
        this.ZoneMaxHeroes = dto.ZoneMaxHeroes;
    }

    public ZoneInfoDto Clone()
    {
        return new ZoneInfoDto(this);
    }

}
}
