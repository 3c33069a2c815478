/*
 * Carries a name and a HeroClass for a create-hero request; the copy constructor assigns both
 * directly.
 */
using System;

namespace ClientInterface.Generated
{
    [Serializable]
    public class CreateHeroRequestDto
    {
        public string Name { get; set; }
        public HeroClass HeroClass { get; set; }

        public CreateHeroRequestDto(
            string name,
            HeroClass heroClass
        )
        {
            Name = name;
            HeroClass = heroClass;
        }

        public CreateHeroRequestDto()
        {
        }

        /// <summary>
        /// A null dto throws NullReferenceException, and Name is shared as the same immutable
        /// string.
        /// </summary>
        public CreateHeroRequestDto(CreateHeroRequestDto dto)
        {
            Name = dto.Name;
            HeroClass = dto.HeroClass;
        }

        public CreateHeroRequestDto Clone() => new CreateHeroRequestDto(this);
    }

}
