/*
 * Describes a buff: its BuffEffectType, an AttributesDto named Buff, a visual id string and a
 * float length. Copying clones the AttributesDto, including its weapon and each resistance, so the
 * copy's stats can be edited on their own.
 */
using System;

namespace ClientInterface.Generated
{
    [System.Serializable]
    public class BuffEffectConfigDto
    {
		public BuffEffectType BuffEffectType { get; set; }
		public AttributesDto Buff { get; set; }
		public string DotVisualId { get; set; }
		public float BuffLength { get; set; }

		public BuffEffectConfigDto(BuffEffectType buffEffectType, AttributesDto buff, string dotVisualId, float buffLength)
		{
			BuffEffectType = buffEffectType;
			Buff = buff;
			DotVisualId = dotVisualId;
			BuffLength = buffLength;
		}

		public BuffEffectConfigDto()
		{
		}

		public BuffEffectConfigDto(BuffEffectConfigDto dto)
		{
			BuffEffectType = dto.BuffEffectType;
			Buff = dto.Buff != null ? dto.Buff.Clone() : null;
			DotVisualId = dto.DotVisualId;
			BuffLength = dto.BuffLength;
		}

		public BuffEffectConfigDto Clone()
		{
			return new BuffEffectConfigDto(this);
		}
    }
}
