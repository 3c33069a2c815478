/*
 * Holds a mob level, a Rarity and an ItemSlot for a debug item request, and copies all three by
 * direct assignment.
 */
using System;

namespace ClientInterface.Generated
{
    [Serializable]
    public class DebugItemRequestDto
    {
        /// <summary>
        /// An int with no bounds check, so any level, including 0 or a negative one, is kept as
        /// given.
        /// </summary>
        public int MobLevel { get; set; }
        public Rarity Rarity { get; set; }
        public ItemSlot ItemSlot { get; set; }

        public DebugItemRequestDto(
            int mobLevel,
            Rarity rarity,
            ItemSlot itemSlot
        )
        {
            MobLevel = mobLevel;
            Rarity = rarity;
            ItemSlot = itemSlot;
        }

        public DebugItemRequestDto()
        {
        }

        public DebugItemRequestDto(DebugItemRequestDto dto)
        {
            MobLevel = dto.MobLevel;
            Rarity = dto.Rarity;
            ItemSlot = dto.ItemSlot;
        }

        public DebugItemRequestDto Clone() => new DebugItemRequestDto(this);
    }

}
