/*
 * Wraps one HeroPublicProfileDto as Info; copying calls Info's Clone when Info is non-null and
 * keeps null as null.
 */
using System;

namespace ClientInterface.Generated
{
    [Serializable]
    public class CreateHeroResponseDto
    {
        public HeroPublicProfileDto Info { get; set; }

        public CreateHeroResponseDto(
            HeroPublicProfileDto info
        )
        {
            // Stores the caller's object itself, not a copy.
            Info = info;
        }

        public CreateHeroResponseDto()
        {
        }

        public CreateHeroResponseDto(CreateHeroResponseDto dto)
        {
            Info = dto.Info != null ? dto.Info.Clone() : null;
        }

        public CreateHeroResponseDto Clone() => new CreateHeroResponseDto(this);
    }

}
