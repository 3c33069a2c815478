/*
 * Holds a session token result: the raw JSON text, an expiry DateTime, a response code, a success
 * flag and a player id string. All of these are strings or value types, so Clone returns a fully
 * separate copy.
 */
using System;

namespace ClientInterface.Generated
{
    [System.Serializable]
    public class BeaconSessionTokenDto
    {
		public string FullJson { get; set; }
		/// <summary>
		/// Copied with its DateTimeKind intact; nothing here converts it to UTC.
		/// </summary>
		public DateTime ExpireTime { get; set; }
		public int ResponseCode { get; set; }
		public bool Success { get; set; }
		public string BeaconPlayerId { get; set; }

		public BeaconSessionTokenDto(string fullJson, DateTime expireTime, int responseCode, bool success, string beaconPlayerId)
		{
			FullJson = fullJson;
			ExpireTime = expireTime;
			ResponseCode = responseCode;
			Success = success;
			BeaconPlayerId = beaconPlayerId;
		}

		public BeaconSessionTokenDto()
		{
		}

		public BeaconSessionTokenDto(BeaconSessionTokenDto dto)
		{
			FullJson = dto.FullJson;
			ExpireTime = dto.ExpireTime;
			ResponseCode = dto.ResponseCode;
			Success = dto.Success;
			BeaconPlayerId = dto.BeaconPlayerId;
		}

		public BeaconSessionTokenDto Clone()
		{
			return new BeaconSessionTokenDto(this);
		}
    }
}
