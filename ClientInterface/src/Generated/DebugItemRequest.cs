/*
 * Holds a mob level, a rarity and an item slot in registered fields. It converts to a
 * DebugItemRequestDto, and it rebuilds that DTO from bytes by deserializing into a temporary
 * instance.
 */
using System.IO;
using ClientInterface.Internal;

namespace ClientInterface.Generated {
	/// <summary>
	/// Debug command to generate a random item of a given type
	/// </summary>
	public class DebugItemRequest : BaseMessage {
		public Int32Field MobLevel { get; private set;}
		public EnumField<Rarity> Rarity { get; private set;}
		public EnumField<ItemSlot> ItemSlot { get; private set;}

		/// <summary>
		/// Registers the fields under names and numbers 1 to 3. This creates the field objects that
		/// every other member reads or writes.
		/// </summary>
		public DebugItemRequest() {
			RegisterField(MobLevel = new Int32Field("mobLevel", 1));
			RegisterField(Rarity = new EnumField<Rarity>("rarity", 2));
			RegisterField(ItemSlot = new EnumField<ItemSlot>("item_slot", 3));
		}

		/// <summary>
		/// Chaining to this() creates the fields before the values are assigned. Without it, the
		/// property setters would hit null fields.
		/// </summary>
		public DebugItemRequest(int mobLevel, Rarity rarity, ItemSlot itemSlot) : this() {
			MobLevel.Value = mobLevel;
			Rarity.Value = rarity;
			ItemSlot.Value = itemSlot;
		}

		public DebugItemRequest Clone() {
			return (DebugItemRequest) InternalClone();
		}

		public DebugItemRequestDto ToDto() {
			var dto = new DebugItemRequestDto();
			dto.MobLevel = MobLevel.Value;
			dto.Rarity = Rarity.Value;
			dto.ItemSlot = ItemSlot.Value;
			return dto;
		}

		/// <summary>
		/// Creates an empty instance, lets Serialize with a reader serializer fill its fields from
		/// the stream, then copies the result into a DTO.
		/// </summary>
		public static DebugItemRequestDto DtoFromByteArray(byte[] state) {
			var input = new MemoryStream(state);
			var readSerializer = new BinaryReaderSerializer(input);
			var transientObject = new DebugItemRequest();
			transientObject.Serialize(readSerializer);
			return transientObject.ToDto();
		}
	}
}
