/*
 * Holds an area id and a sub-area id as plain ints, so Clone gives a fully separate copy.
 */
using System;

namespace ClientInterface.Generated
{
    [System.Serializable]
    public class AreaPairDto
    {
		public int Area { get; set; }
		public int SubArea { get; set; }

		public AreaPairDto(int area, int subArea)
		{
			Area = area;
			SubArea = subArea;
		}

		public AreaPairDto()
		{
		}

		public AreaPairDto(AreaPairDto dto)
		{
			Area = dto.Area;
			SubArea = dto.SubArea;
		}

		public AreaPairDto Clone()
		{
			return new AreaPairDto(this);
		}
    }
}
