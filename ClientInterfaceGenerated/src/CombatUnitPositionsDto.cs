/*
 * Groups unit ids and positions, both held as byte lists, under one ushort timestamp. The copy
 * constructor copies each list with ToList, so the copy gets new lists of the same byte values.
 * Nothing here checks that the two lists have equal length.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ClientInterface.Generated
{
    [Serializable]
    public class CombatUnitPositionsDto
    {
        public List<byte> UnitIds { get; set; }
        public List<byte> Positions { get; set; }
        public ushort Timestamp { get; set; }

        public CombatUnitPositionsDto(
            List<byte> unitIds,
            List<byte> positions,
            ushort timestamp
        )
        {
            UnitIds = unitIds;
            Positions = positions;
            Timestamp = timestamp;
        }

        public CombatUnitPositionsDto()
        {
        }

        public CombatUnitPositionsDto(CombatUnitPositionsDto dto)
        {
            UnitIds = dto.UnitIds != null ? dto.UnitIds.ToList() : null;
            Positions = dto.Positions != null ? dto.Positions.ToList() : null;
            Timestamp = dto.Timestamp;
        }

        public CombatUnitPositionsDto Clone() => new CombatUnitPositionsDto(this);
    }

}
