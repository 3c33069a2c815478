/*
 * Stores a single int, the frame id at which an effect started, and copies it by assignment; an
 * instance made by the parameterless constructor has it at 0.
 */
using System;

namespace ClientInterface.Generated
{
    [Serializable]
    public class CommonEffectStateDto
    {
        public int EffectStartFrameId { get; set; }

        public CommonEffectStateDto(
            int effectStartFrameId
        )
        {
            EffectStartFrameId = effectStartFrameId;
        }

        public CommonEffectStateDto()
        {
        }

        public CommonEffectStateDto(CommonEffectStateDto dto)
        {
            EffectStartFrameId = dto.EffectStartFrameId;
        }

        public CommonEffectStateDto Clone() => new CommonEffectStateDto(this);
    }

}
