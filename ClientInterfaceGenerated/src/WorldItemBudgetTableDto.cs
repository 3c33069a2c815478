/*
 * Groups three lists used for item budgeting (entries, attribute costs and rarity multipliers),
 * set through constructors or properties and copied through Clone.
 */
using System.Collections.Generic;
using System.Linq;

#nullable enable
namespace ClientInterface.Generated {
    
[System.Serializable]
public class WorldItemBudgetTableDto
{
    public List<ItemBudgetEntryDto> Entries { get; set; }

    public List<AttributeWeightDto> AttributeCosts { get; set; }

    public List<RarityMultiplierDto> RarityMultiplier { get; set; }

    public WorldItemBudgetTableDto(List<ItemBudgetEntryDto> entries, List<AttributeWeightDto> attributeCosts, List<RarityMultiplierDto> rarityMultiplier)
    {
        Entries = entries;
        AttributeCosts = attributeCosts;
        RarityMultiplier = rarityMultiplier;
    }

    public WorldItemBudgetTableDto() { }

    /// <summary>
    /// Each list is copied on its own. A null source list stays null; otherwise the copy holds a
    /// new list of each element's Clone(). One list being null does not affect the other two.
    /// </summary>
    public WorldItemBudgetTableDto(WorldItemBudgetTableDto dto)
    {
        this.Entries = dto.Entries != null ? dto.Entries.Select((ItemBudgetEntryDto v) => v.Clone()).ToList() : null;
        this.AttributeCosts = dto.AttributeCosts != null ? dto.AttributeCosts.Select((AttributeWeightDto v) => v.Clone()).ToList() : null;
        this.RarityMultiplier = dto.RarityMultiplier != null ? dto.RarityMultiplier.Select((RarityMultiplierDto v) => v.Clone()).ToList() : null;
    }

    public WorldItemBudgetTableDto Clone()
    {
        return new WorldItemBudgetTableDto(this);
    }

}
}
