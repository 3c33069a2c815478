/*
 * Holds a list of per-slot attribute weight tables, copied through a copy constructor that Clone
 * calls.
 */
using System.Collections.Generic;
using System.Linq;

#nullable enable
namespace ClientInterface.Generated {
    
[System.Serializable]
public class WorldItemAttributesTableDto
{
    public List<WorldItemSlotAttributeTableDto> Tables { get; set; }

    public WorldItemAttributesTableDto(List<WorldItemSlotAttributeTableDto> tables)
    {
        Tables = tables;
    }

    public WorldItemAttributesTableDto() { }

    /// <summary>
    /// The copy gets a new list of each table's Clone(), which itself rebuilds that table's weight
    /// list; a null Tables stays null.
    /// </summary>
    public WorldItemAttributesTableDto(WorldItemAttributesTableDto dto)
    {
        this.Tables = dto.Tables != null ? dto.Tables.Select((WorldItemSlotAttributeTableDto v) => v.Clone()).ToList() : null;
    }

    public WorldItemAttributesTableDto Clone()
    {
        return new WorldItemAttributesTableDto(this);
    }

}
}
