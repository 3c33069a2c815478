/*
 * Holds a three-part version number. Every field is a plain int, so the copy constructor and Clone
 * give a fully separate copy.
 */
using System;

namespace ClientInterface.Generated
{
    [System.Serializable]
    public class AppVersionDto
    {
		public int Major { get; set; }
		public int Minor { get; set; }
		public int Revision { get; set; }

		public AppVersionDto(int major, int minor, int revision)
		{
			Major = major;
			Minor = minor;
			Revision = revision;
		}

		public AppVersionDto()
		{
		}

		public AppVersionDto(AppVersionDto dto)
		{
			Major = dto.Major;
			Minor = dto.Minor;
			Revision = dto.Revision;
		}

		public AppVersionDto Clone()
		{
			return new AppVersionDto(this);
		}
    }
}
