/*
 * Describes one item weight table by id: weights per rarity and per item slot, plus a stored total
 * weight amount.
 */
using System.Collections.Generic;
using System.Linq;

#nullable enable
namespace ClientInterface.Generated {
    
[System.Serializable]
public class WorldItemWeightTableDto
{
    public string Id { get; set; }

    public List<RarityWeightDto> RarityWeights { get; set; }

    public List<ItemSlotWeightDto> ItemslotWeights { get; set; }

    /// <summary>
    /// Set only by the constructor or the setter; no code here derives it from the two weight
    /// lists.
    /// </summary>
    public int TotalWeightAmount { get; set; }

    public WorldItemWeightTableDto(string id, List<RarityWeightDto> rarityWeights, List<ItemSlotWeightDto> itemslotWeights, int totalWeightAmount)
    {
        Id = id;
        RarityWeights = rarityWeights;
        ItemslotWeights = itemslotWeights;
        TotalWeightAmount = totalWeightAmount;
    }

    public WorldItemWeightTableDto() { }

    /// <summary>
    /// Id and total copy as they are. Both weight lists become new lists of cloned elements, and a
    /// null list stays null.
    /// </summary>
    public WorldItemWeightTableDto(WorldItemWeightTableDto dto)
    {
        this.Id = dto.Id;
        this.RarityWeights = dto.RarityWeights != null ? dto.RarityWeights.Select((RarityWeightDto v) => v.Clone()).ToList() : null;
        this.ItemslotWeights = dto.ItemslotWeights != null ? dto.ItemslotWeights.Select((ItemSlotWeightDto v) => v.Clone()).ToList() : null;
        this.TotalWeightAmount = dto.TotalWeightAmount;
    }

    public WorldItemWeightTableDto Clone()
    {
        return new WorldItemWeightTableDto(this);
    }

}
}
