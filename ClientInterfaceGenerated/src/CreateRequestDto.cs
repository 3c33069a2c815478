/*
 * Holds a hero id, a name, a description and an Open flag for a create request, and copies itself
 * member by member. HeroId is a Guid struct and Open is a bool, so both copy by value; the strings
 * are shared but immutable.
 */
using System;

namespace ClientInterface.Generated
{
    [Serializable]
    public class CreateRequestDto
    {
        public Guid HeroId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public bool Open { get; set; }

        public CreateRequestDto(
            Guid heroId,
            string name,
            string description,
            bool open
        )
        {
            HeroId = heroId;
            Name = name;
            Description = description;
            Open = open;
        }

        public CreateRequestDto()
        {
        }

        public CreateRequestDto(CreateRequestDto dto)
        {
            HeroId = dto.HeroId;
            Name = dto.Name;
            Description = dto.Description;
            Open = dto.Open;
        }

        public CreateRequestDto Clone() => new CreateRequestDto(this);
    }

}
