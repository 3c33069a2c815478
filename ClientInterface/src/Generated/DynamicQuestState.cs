/*
 * Stores a zone id and two DateTime values, last spawn and next spawn, in registered fields
 * numbered 1 to 3. It converts to a DTO by copying them directly, and DtoFromByteArray fills a
 * temporary instance through Serialize first.
 */
using System;
using System.IO;
using ClientInterface.Internal;

namespace ClientInterface.Generated {
	public class DynamicQuestState : BaseMessage {
		public Int32Field ZoneId { get; private set;}
		public DateTimeField LastSpawn { get; private set;}
		public DateTimeField NextSpawn { get; private set;}

		public DynamicQuestState() {
			RegisterField(ZoneId = new Int32Field("zone_id", 1));
			// Both timestamps use DateTimeField, so their byte form is decided by that field type.
			RegisterField(LastSpawn = new DateTimeField("last_spawn", 2));
			RegisterField(NextSpawn = new DateTimeField("next_spawn", 3));
		}

		public DynamicQuestState(int zoneId, DateTime lastSpawn, DateTime nextSpawn) : this() {
			ZoneId.Value = zoneId;
			LastSpawn.Value = lastSpawn;
			NextSpawn.Value = nextSpawn;
		}

		public DynamicQuestState Clone() {
			return (DynamicQuestState) InternalClone();
		}

		public DynamicQuestStateDto ToDto() {
			var dto = new DynamicQuestStateDto();
			dto.ZoneId = ZoneId.Value;
			dto.LastSpawn = LastSpawn.Value;
			dto.NextSpawn = NextSpawn.Value;
			return dto;
		}

		/// <summary>
		/// Reads all three fields from the stream into a new instance, then copies them into a DTO.
		/// </summary>
		public static DynamicQuestStateDto DtoFromByteArray(byte[] state) {
			var input = new MemoryStream(state);
			var readSerializer = new BinaryReaderSerializer(input);
			var transientObject = new DynamicQuestState();
			transientObject.Serialize(readSerializer);
			return transientObject.ToDto();
		}
	}
}
