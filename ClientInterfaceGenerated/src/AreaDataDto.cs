/*
 * Describes an area by an id, a name and a list of int sub-area ids. Copying builds a new list
 * with the same ints, so editing either list leaves the other unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ClientInterface.Generated
{
    [System.Serializable]
    public class AreaDataDto
    {
		public int AreaId { get; set; }
		public string Name { get; set; }
		public List<int> SubAreas { get; set; }

		/// <summary>
		/// Keeps the caller's list itself, not a copy.
		/// </summary>
		public AreaDataDto(int areaId, string name, List<int> subAreas)
		{
			AreaId = areaId;
			Name = name;
			SubAreas = subAreas;
		}

		public AreaDataDto()
		{
		}

		public AreaDataDto(AreaDataDto dto)
		{
			AreaId = dto.AreaId;
			Name = dto.Name;
			SubAreas = dto.SubAreas != null ? dto.SubAreas.ToList() : null;
		}

		public AreaDataDto Clone()
		{
			return new AreaDataDto(this);
		}
    }
}
