/*
 * Groups an area's id and name with a list of SubAreaDto entries. Copying builds a new list and
 * clones each entry through its own Clone. A null list stays null.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ClientInterface.Generated
{
    [System.Serializable]
    public class AreaDto
    {
		public int Id { get; set; }
		public string Name { get; set; }
		public List<SubAreaDto> SubAreas { get; set; }

		public AreaDto(int id, string name, List<SubAreaDto> subAreas)
		{
			Id = id;
			Name = name;
			SubAreas = subAreas;
		}

		public AreaDto()
		{
		}

		public AreaDto(AreaDto dto)
		{
			Id = dto.Id;
			Name = dto.Name;
			SubAreas = dto.SubAreas != null ? dto.SubAreas.Select((v) => v.Clone()).ToList() : null;
		}

		public AreaDto Clone()
		{
			return new AreaDto(this);
		}
    }
}
