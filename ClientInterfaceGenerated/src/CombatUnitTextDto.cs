/*
 * Holds a text shown on a target unit, with its color string, byte size, ushort timestamp and a
 * crit flag, and copies itself by plain assignment. Strings are shared between copies, which
 * cannot cause shared edits because .NET strings are immutable.
 */
using System;

namespace ClientInterface.Generated
{
    [Serializable]
    public class CombatUnitTextDto
    {
        public int TargetUnitId { get; set; }
        public string Text { get; set; }
        public string Color { get; set; }
        /// <summary>
        /// Size is a byte, so it holds 0 to 255; setting it from 300 needs an explicit cast, and in
        /// an unchecked context that wraps to 44.
        /// </summary>
        public byte Size { get; set; }
        public ushort Timestamp { get; set; }
        public bool CritHappened { get; set; }

        public CombatUnitTextDto(
            int targetUnitId,
            string text,
            string color,
            byte size,
            ushort timestamp,
            bool critHappened
        )
        {
            TargetUnitId = targetUnitId;
            Text = text;
            Color = color;
            Size = size;
            Timestamp = timestamp;
            CritHappened = critHappened;
        }

        public CombatUnitTextDto()
        {
        }

        public CombatUnitTextDto(CombatUnitTextDto dto)
        {
            TargetUnitId = dto.TargetUnitId;
            Text = dto.Text;
            Color = dto.Color;
            Size = dto.Size;
            Timestamp = dto.Timestamp;
            CritHappened = dto.CritHappened;
        }

        public CombatUnitTextDto Clone() => new CombatUnitTextDto(this);
    }

}
