/*
 * Describes an effect with a string id, an EffectType, a raw byte payload and a description. It
 * converts to a DTO, copying the byte payload, and reads a DTO back from bytes through a temporary
 * instance.
 */
using System;
using System.IO;
using System.Linq;
using ClientInterface.Internal;

namespace ClientInterface.Generated {
	public class EffectData : BaseMessage {
		public StringField Id { get; private set;}
		public EnumField<EffectType> Type { get; private set;}
		public ByteArrayField EffectUniqueData { get; private set;}
		public StringField Description { get; private set;}

		public EffectData() {
			RegisterField(Id = new StringField("id", 1));
			RegisterField(Type = new EnumField<EffectType>("type", 2));
			RegisterField(EffectUniqueData = new ByteArrayField("effect_unique_data", 3));
			// Fields are registered as numbers 1, 2, 3 and 5; nothing is registered with number 4.
			RegisterField(Description = new StringField("description", 5));
		}

		public EffectData(string id, EffectType type, byte[] effectUniqueData, string description) : this() {
			Id.Value = id;
			Type.Value = type;
			EffectUniqueData.Value = effectUniqueData;
			Description.Value = description;
		}

		public EffectData Clone() {
			return (EffectData) InternalClone();
		}

		public EffectDataDto ToDto() {
			var dto = new EffectDataDto();
			dto.Id = Id.Value;
			dto.Type = Type.Value;
			// LINQ ToArray creates a new array, so the DTO does not share the message's byte
			// buffer. A null payload stays null.
			dto.EffectUniqueData = EffectUniqueData.Value != null ? EffectUniqueData.Value.ToArray() : null;
			dto.Description = Description.Value;
			return dto;
		}

		/// <summary>
		/// Serialize fills all four fields from the stream before they are copied into the DTO.
		/// </summary>
		public static EffectDataDto DtoFromByteArray(byte[] state) {
			var input = new MemoryStream(state);
			var readSerializer = new BinaryReaderSerializer(input);
			var transientObject = new EffectData();
			transientObject.Serialize(readSerializer);
			return transientObject.ToDto();
		}
	}
}
