/*
 * Bundles quest state entries with dynamic quest zone info and dynamic quest info, each in its own
 * list, with a copy path through Clone.
 */
using System.Collections.Generic;
using System.Linq;

#nullable enable
namespace ClientInterface.Generated {
    
[System.Serializable]
public class WorldQuestDataDto
{
    public List<QuestStateDto> Quests { get; set; }

    public List<DynamicQuestZoneInfoDto> DynamicZoneInfo { get; set; }

    public List<DynamicQuestsInfoDto> DynamicQuests { get; set; }

    public WorldQuestDataDto(List<QuestStateDto> quests, List<DynamicQuestZoneInfoDto> dynamicZoneInfo, List<DynamicQuestsInfoDto> dynamicQuests)
    {
        Quests = quests;
        DynamicZoneInfo = dynamicZoneInfo;
        DynamicQuests = dynamicQuests;
    }

    /// <summary>
    /// Leaves all three lists null until they are set.
    /// </summary>
    public WorldQuestDataDto() { }

    /// <summary>
    /// All three lists are rebuilt separately from their elements' Clone() results; any list that
    /// is null in the source stays null in the copy.
    /// </summary>
    public WorldQuestDataDto(WorldQuestDataDto dto)
    {
        this.Quests = dto.Quests != null ? dto.Quests.Select((QuestStateDto v) => v.Clone()).ToList() : null;
        this.DynamicZoneInfo = dto.DynamicZoneInfo != null ? dto.DynamicZoneInfo.Select((DynamicQuestZoneInfoDto v) => v.Clone()).ToList() : null;
        this.DynamicQuests = dto.DynamicQuests != null ? dto.DynamicQuests.Select((DynamicQuestsInfoDto v) => v.Clone()).ToList() : null;
    }

    public WorldQuestDataDto Clone()
    {
        return new WorldQuestDataDto(this);
    }

}
}
