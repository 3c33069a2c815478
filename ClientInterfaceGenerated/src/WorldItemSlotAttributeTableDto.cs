/*
 * Pairs an item slot with its list of attribute weights, with a copy constructor that Clone uses.
 */
using System.Collections.Generic;
using System.Linq;

#nullable enable
namespace ClientInterface.Generated {
    
[System.Serializable]
public class WorldItemSlotAttributeTableDto
{
    public ItemSlot ItemSlot { get; set; }

    public List<AttributeWeightDto> AttributeWeights { get; set; }

    public WorldItemSlotAttributeTableDto(ItemSlot itemSlot, List<AttributeWeightDto> attributeWeights)
    {
        this.ItemSlot = itemSlot;
        AttributeWeights = attributeWeights;
    }

    public WorldItemSlotAttributeTableDto() { }

    /// <summary>
    /// The enum slot copies by value. The weights become a new list of cloned elements, or null
    /// when the source list is null.
    /// </summary>
    public WorldItemSlotAttributeTableDto(WorldItemSlotAttributeTableDto dto)
    {
        this.ItemSlot = dto.ItemSlot;
        this.AttributeWeights = dto.AttributeWeights != null ? dto.AttributeWeights.Select((AttributeWeightDto v) => v.Clone()).ToList() : null;
    }

    public WorldItemSlotAttributeTableDto Clone()
    {
        return new WorldItemSlotAttributeTableDto(this);
    }

}
}
