/*
 * Wraps one HeroPublicProfileDto as Profile; the copy constructor clones it when it is present, so
 * a null profile copies as null.
 */
using System;

namespace ClientInterface.Generated
{
    [Serializable]
    public class DynamicQuestFilterInfoDto
    {
        public HeroPublicProfileDto Profile { get; set; }

        public DynamicQuestFilterInfoDto(
            HeroPublicProfileDto profile
        )
        {
            // The given profile is kept by reference, not cloned.
            Profile = profile;
        }

        public DynamicQuestFilterInfoDto()
        {
        }

        public DynamicQuestFilterInfoDto(DynamicQuestFilterInfoDto dto)
        {
            Profile = dto.Profile != null ? dto.Profile.Clone() : null;
        }

        public DynamicQuestFilterInfoDto Clone() => new DynamicQuestFilterInfoDto(this);
    }

}
