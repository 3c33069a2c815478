/*
 * Holds three integers: a zone id, a respawn time and an expire time. It converts to a DTO by
 * direct copy and reads a DTO back from bytes through a temporary instance.
 */
using System.IO;
using ClientInterface.Internal;

namespace ClientInterface.Generated {
	public class DynamicQuestZoneInfo : BaseMessage {
		public Int32Field ZoneId { get; private set;}
		public Int32Field RespawnTime { get; private set;}
		public Int32Field ExpireTime { get; private set;}

		/// <summary>
		/// Field numbers 1 to 3 are registered in the same order as the constructor parameters.
		/// </summary>
		public DynamicQuestZoneInfo() {
			RegisterField(ZoneId = new Int32Field("zone_id", 1));
			RegisterField(RespawnTime = new Int32Field("respawn_time", 2));
			RegisterField(ExpireTime = new Int32Field("expire_time", 3));
		}

		public DynamicQuestZoneInfo(int zoneId, int respawnTime, int expireTime) : this() {
			ZoneId.Value = zoneId;
			RespawnTime.Value = respawnTime;
			ExpireTime.Value = expireTime;
		}

		public DynamicQuestZoneInfo Clone() {
			return (DynamicQuestZoneInfo) InternalClone();
		}

		/// <summary>
		/// Integer fields need no null handling; each value is copied as is.
		/// </summary>
		public DynamicQuestZoneInfoDto ToDto() {
			var dto = new DynamicQuestZoneInfoDto();
			dto.ZoneId = ZoneId.Value;
			dto.RespawnTime = RespawnTime.Value;
			dto.ExpireTime = ExpireTime.Value;
			return dto;
		}

		public static DynamicQuestZoneInfoDto DtoFromByteArray(byte[] state) {
			var input = new MemoryStream(state);
			var readSerializer = new BinaryReaderSerializer(input);
			var transientObject = new DynamicQuestZoneInfo();
			transientObject.Serialize(readSerializer);
			return transientObject.ToDto();
		}
	}
}
