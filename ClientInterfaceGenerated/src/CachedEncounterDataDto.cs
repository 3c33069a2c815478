/*
 * Bundles a float power curve, base AttributesDto, an XpInfoTableDto and a list of
 * WorldItemWeightTableDto. Copying makes a new float list, clones the attributes and the xp table,
 * and clones each loot table entry. Any null member stays null.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ClientInterface.Generated
{
    [System.Serializable]
    public class CachedEncounterDataDto
    {
		public List<float> PowerCurve { get; set; }
		public AttributesDto BaseAttributes { get; set; }
		public XpInfoTableDto XpTable { get; set; }
		public List<WorldItemWeightTableDto> LootWeightTable { get; set; }

		public CachedEncounterDataDto(List<float> powerCurve, AttributesDto baseAttributes, XpInfoTableDto xpTable, List<WorldItemWeightTableDto> lootWeightTable)
		{
			PowerCurve = powerCurve;
			BaseAttributes = baseAttributes;
			XpTable = xpTable;
			LootWeightTable = lootWeightTable;
		}

		public CachedEncounterDataDto()
		{
		}

		public CachedEncounterDataDto(CachedEncounterDataDto dto)
		{
			// ToList copies the float values into a new list, so the new curve can be edited
			// without changing the source.
			PowerCurve = dto.PowerCurve != null ? dto.PowerCurve.ToList() : null;
			BaseAttributes = dto.BaseAttributes != null ? dto.BaseAttributes.Clone() : null;
			XpTable = dto.XpTable != null ? dto.XpTable.Clone() : null;
			LootWeightTable = dto.LootWeightTable != null ? dto.LootWeightTable.Select((v) => v.Clone()).ToList() : null;
		}

		public CachedEncounterDataDto Clone()
		{
			return new CachedEncounterDataDto(this);
		}
    }
}
