/*
 * Lists per-level experience entries and copies them through Clone.
 */
using System.Collections.Generic;
using System.Linq;

#nullable enable
namespace ClientInterface.Generated {
    
[System.Serializable]
public class XpInfoTableDto
{
    public List<XpInfoDto> Entries { get; set; }

    public XpInfoTableDto(List<XpInfoDto> entries)
    {
        Entries = entries;
    }

    public XpInfoTableDto() { }

    /// <summary>
    /// Each entry is copied through XpInfoDto's copy constructor, so nested modifier lists are
    /// rebuilt too.
    /// </summary>
    public XpInfoTableDto(XpInfoTableDto dto)
    {
        this.Entries = dto.Entries != null ? dto.Entries.Select((XpInfoDto v) => v.Clone()).ToList() : null;
    }

    public XpInfoTableDto Clone()
    {
        return new XpInfoTableDto(this);
    }

}
}
