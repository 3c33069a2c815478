/*
 * Marks the removal of a buff by id at a ushort timestamp; both members are value types, so
 * copying is plain assignment.
 */
using System;

namespace ClientInterface.Generated
{
    [Serializable]
    public class CombatRemoveBuffDto
    {
        public int BuffId { get; set; }
        public ushort Timestamp { get; set; }

        public CombatRemoveBuffDto(
            int buffId,
            ushort timestamp
        )
        {
            BuffId = buffId;
            Timestamp = timestamp;
        }

        public CombatRemoveBuffDto()
        {
        }

        /// <summary>
        /// A null dto throws NullReferenceException on the first read.
        /// </summary>
        public CombatRemoveBuffDto(CombatRemoveBuffDto dto)
        {
            BuffId = dto.BuffId;
            Timestamp = dto.Timestamp;
        }

        public CombatRemoveBuffDto Clone() => new CombatRemoveBuffDto(this);
    }

}
