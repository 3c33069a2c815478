/*
 * Describes the client's runtime environment as ten strings, such as build id, client version,
 * device type, locale and OS, plus the UTC offset in seconds as an int. Strings are immutable and
 * the offset is a value type, so the copy constructor and Clone give a copy that shares nothing
 * that can change.
 */
using System;

namespace ClientInterface.Generated
{
    [System.Serializable]
    public class BeaconAppEnvironmentDto
    {
		public string BuildId { get; set; }
		public string ClientVersion { get; set; }
		public string Definition { get; set; }
		public string DeviceType { get; set; }
		public string DistChannel { get; set; }
		public string DeviceAccountId { get; set; }
		public string InstallationId { get; set; }
		public string Locale { get; set; }
		public string OsVersion { get; set; }
		public string Os { get; set; }
		/// <summary>
		/// Stored in whole seconds, so an offset of +5:30 is 19800 and an offset of -8:00 is
		/// -28800.
		/// </summary>
		public int UtcOffsetInSeconds { get; set; }

		public BeaconAppEnvironmentDto(string buildId, string clientVersion, string definition, string deviceType, string distChannel, string deviceAccountId, string installationId, string locale, string osVersion, string os, int utcOffsetInSeconds)
		{
			BuildId = buildId;
			ClientVersion = clientVersion;
			Definition = definition;
			DeviceType = deviceType;
			DistChannel = distChannel;
			DeviceAccountId = deviceAccountId;
			InstallationId = installationId;
			Locale = locale;
			OsVersion = osVersion;
			Os = os;
			UtcOffsetInSeconds = utcOffsetInSeconds;
		}

		public BeaconAppEnvironmentDto()
		{
		}

		/// <summary>
		/// Throws NullReferenceException when dto is null.
		/// </summary>
		public BeaconAppEnvironmentDto(BeaconAppEnvironmentDto dto)
		{
			BuildId = dto.BuildId;
			ClientVersion = dto.ClientVersion;
			Definition = dto.Definition;
			DeviceType = dto.DeviceType;
			DistChannel = dto.DistChannel;
			DeviceAccountId = dto.DeviceAccountId;
			InstallationId = dto.InstallationId;
			Locale = dto.Locale;
			OsVersion = dto.OsVersion;
			Os = dto.Os;
			UtcOffsetInSeconds = dto.UtcOffsetInSeconds;
		}

		public BeaconAppEnvironmentDto Clone()
		{
			return new BeaconAppEnvironmentDto(this);
		}
    }
}
