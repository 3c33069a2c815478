/*
 * Holds one level's experience data: the level, the experience needed for the next level, the base
 * mob experience and a list of attribute modifiers.
 */
using System.Collections.Generic;
using System.Linq;

#nullable enable
namespace ClientInterface.Generated {
    
[System.Serializable]
public class XpInfoDto
{
    public int Level { get; set; }

    public int ExpNeededForNextLevel { get; set; }

    public int BaseMobXp { get; set; }

    public List<AttributeModifierDto> Attributes { get; set; }

    public XpInfoDto(int level, int expNeededForNextLevel, int baseMobXp, List<AttributeModifierDto> attributes)
    {
        Level = level;
        ExpNeededForNextLevel = expNeededForNextLevel;
        BaseMobXp = baseMobXp;
        Attributes = attributes;
    }

    public XpInfoDto() { }

    /// <summary>
    /// The three integers copy by value. Only the modifier list is rebuilt, from each modifier's
    /// Clone(), and a null list stays null.
    /// </summary>
    public XpInfoDto(XpInfoDto dto)
    {
        this.Level = dto.Level;
        this.ExpNeededForNextLevel = dto.ExpNeededForNextLevel;
        this.BaseMobXp = dto.BaseMobXp;
        this.Attributes = dto.Attributes != null ? dto.Attributes.Select((AttributeModifierDto v) => v.Clone()).ToList() : null;
    }

    public XpInfoDto Clone()
    {
        return new XpInfoDto(this);
    }

}
}
