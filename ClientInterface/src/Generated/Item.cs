/*
 * Defines Item, a message of thirteen named fields registered on BaseMessage, and the conversions
 * between it, its ItemDto and a byte array. Values move from DTO to message through ToMessage and
 * the full constructor, and from message to DTO through ToDto. The nested gear and quest info are
 * converted by their own types' ToDto and ToMessage. ToByteArray writes a DTO by turning it into a
 * message and calling Serialize with a BinaryWriterSerializer. DtoFromByteArray calls the same
 * Serialize with a BinaryReaderSerializer, so bytes from one can be fed to the other.
 */
using System;
using System.IO;
using ClientInterface.Internal;

namespace ClientInterface.Generated
{
    public class Item : BaseMessage
    {
        public GuidField ItemId { get; private set; }
        public GuidField UniqueId { get; private set; }
        public StringField Name { get; private set; }
        public EnumField<ItemType> ItemType { get; private set; }
        public StringField Icon { get; private set; }
        public EnumField<Rarity> Rarity { get; private set; }
        public StringField Description { get; private set; }
        public Int32Field ItemLevel { get; private set; }
        public BoolField Tradable { get; private set; }
        public Int32Field SellPrice { get; private set; }
        public Int32Field Amount { get; private set; }
        public MessageField<GearItemInfo> GearInfo { get; private set; }
        public MessageField<QuestItemInfo> QuestInfo { get; private set; }

        /// <summary>
        /// Creates each field with its snake_case name and a number counting 1 to 13 in declaration
        /// order, and registers each one right after creating it. Every other member reads these
        /// properties, so any other constructor must run this one first, as the full constructor
        /// does through this().
        /// </summary>
        public Item()
        {
            ItemId = new GuidField("item_id", 1);
            RegisterField(ItemId);
            UniqueId = new GuidField("unique_id", 2);
            RegisterField(UniqueId);
            Name = new StringField("name", 3);
            RegisterField(Name);
            ItemType = new EnumField<ItemType>("item_type", 4);
            RegisterField(ItemType);
            Icon = new StringField("icon", 5);
            RegisterField(Icon);
            Rarity = new EnumField<Rarity>("rarity", 6);
            RegisterField(Rarity);
            Description = new StringField("description", 7);
            RegisterField(Description);
            ItemLevel = new Int32Field("item_level", 8);
            RegisterField(ItemLevel);
            Tradable = new BoolField("tradable", 9);
            RegisterField(Tradable);
            SellPrice = new Int32Field("sell_price", 10);
            RegisterField(SellPrice);
            Amount = new Int32Field("amount", 11);
            RegisterField(Amount);
            GearInfo = new MessageField<GearItemInfo>("gear_info", 12);
            RegisterField(GearInfo);
            QuestInfo = new MessageField<QuestItemInfo>("quest_info", 13);
            RegisterField(QuestInfo);
        }

        /// <summary>
        /// Chains to the parameterless constructor through this() so the field objects exist before
        /// their Value is set; without it each assignment would dereference a null property.
        /// gearInfo and questInfo may be null, and ToDto keeps them as null.
        /// </summary>
        public Item(
            System.Guid itemId,
            System.Guid uniqueId,
            global::System.String name,
            ClientInterface.Generated.ItemType itemType,
            global::System.String icon,
            ClientInterface.Generated.Rarity rarity,
            global::System.String description,
            global::System.Int32 itemLevel,
            global::System.Boolean tradable,
            global::System.Int32 sellPrice,
            global::System.Int32 amount,
            ClientInterface.Generated.GearItemInfo gearInfo,
            ClientInterface.Generated.QuestItemInfo questInfo) : this()
        {
            ItemId.Value = itemId;
            UniqueId.Value = uniqueId;
            Name.Value = name;
            ItemType.Value = itemType;
            Icon.Value = icon;
            Rarity.Value = rarity;
            Description.Value = description;
            ItemLevel.Value = itemLevel;
            Tradable.Value = tradable;
            SellPrice.Value = sellPrice;
            Amount.Value = amount;
            GearInfo.Value = gearInfo;
            QuestInfo.Value = questInfo;
        }
        
        /// <summary>
        /// Hides BaseMessage's Clone with a typed version that casts the InternalClone result to
        /// Item, so callers get an Item without casting themselves.
        /// </summary>
        public new Item Clone() => (Item)InternalClone();

        /// <summary>
        /// Copies each field's Value into a new ItemDto. The two nested messages go through ?. so
        /// an empty GearInfo or QuestInfo gives a null DTO member instead of throwing.
        /// </summary>
        public ItemDto ToDto() => new ItemDto
        {
            ItemId = ItemId.Value,
            UniqueId = UniqueId.Value,
            Name = Name.Value,
            ItemType = ItemType.Value,
            Icon = Icon.Value,
            Rarity = Rarity.Value,
            Description = Description.Value,
            ItemLevel = ItemLevel.Value,
            Tradable = Tradable.Value,
            SellPrice = SellPrice.Value,
            Amount = Amount.Value,
            GearInfo = GearInfo.Value?.ToDto(),
            QuestInfo = QuestInfo.Value?.ToDto()
        };

        /// <summary>
        /// Fills a fresh Item by passing a reader to the same Serialize method that ToByteArray
        /// calls with a writer, then returns the Item's DTO.
        /// </summary>
        public static ItemDto DtoFromByteArray(byte[] state)
        {
            var stream = new MemoryStream(state);
            var deserializer = new BinaryReaderSerializer(stream, false);
            var item = new Item();
            item.Serialize(deserializer);
            return item.ToDto();
        }
    }

    [DtoExtension]
    public static class ItemDtoExtension
    {
        /// <summary>
        /// Builds an Item through the full constructor, passing the DTO members in the same order
        /// as the fields. Nested DTOs are converted only when present; a null one passes through as
        /// null.
        /// </summary>
        public static Item ToMessage(this ItemDto dto) => new Item(
            dto.ItemId,
            dto.UniqueId,
            dto.Name,
            dto.ItemType,
            dto.Icon,
            dto.Rarity,
            dto.Description,
            dto.ItemLevel,
            dto.Tradable,
            dto.SellPrice,
            dto.Amount,
            dto.GearInfo is null ? null : ClientInterface.Generated.GearItemInfoDtoExtension.ToMessage(dto.GearInfo),
            dto.QuestInfo is null ? null : ClientInterface.Generated.QuestItemInfoDtoExtension.ToMessage(dto.QuestInfo)
        );

        /// <summary>
        /// Serializes by way of the message type: the DTO becomes an Item, Serialize writes it into
        /// the in-memory stream, and ToArray returns the written bytes.
        /// </summary>
        public static byte[] ToByteArray(this ItemDto dto)
        {
            var memoryStream = new MemoryStream();
            var binarySerializer = new ClientInterface.BinaryWriterSerializer(memoryStream, false);
            dto.ToMessage().Serialize(binarySerializer);
            return memoryStream.ToArray();
        }
    }
}
