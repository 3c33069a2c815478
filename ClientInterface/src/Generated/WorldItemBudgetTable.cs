/*
 * Carries item budget data in three separate repeated message fields: budget entries, attribute
 * costs and rarity multipliers. It converts them to a DTO and to bytes. Each list converts element
 * by element through its element type's ToDto or ToMessage. Each list is null-checked on its own,
 * so one null list does not affect the other two. DtoFromByteArray reads bytes into an empty
 * message and returns its DTO; ToByteArray goes from DTO to message to bytes.
 */
using ClientInterface.Internal;

namespace ClientInterface.Generated
{
    public class WorldItemBudgetTable : BaseMessage
    {
        public RepeatedMessageField<ItemBudgetEntry> Entries { get; private set; }
        public RepeatedMessageField<AttributeWeight> AttributeCosts { get; private set; }
        /// <summary>
        /// The property is named like its element type. In expressions such as
        /// RarityMultiplier.Value the name means the property, while in type arguments such as
        /// RepeatedMessageField&lt;RarityMultiplier&gt; it resolves to the type.
        /// </summary>
        public RepeatedMessageField<RarityMultiplier> RarityMultiplier { get; private set; }
        public WorldItemBudgetTable()
        {
            RegisterField(Entries = new RepeatedMessageField<ItemBudgetEntry>("entries", 1));
            RegisterField(AttributeCosts = new RepeatedMessageField<AttributeWeight>("attribute_costs", 2));
            RegisterField(RarityMultiplier = new RepeatedMessageField<RarityMultiplier>("rarity_multiplier", 3));
        }

        /// <summary>
        /// Chains to this() so the three fields exist before their values are set. The lists are
        /// stored as passed; this constructor makes no copy.
        /// </summary>
        public WorldItemBudgetTable(System.Collections.Generic.List<ItemBudgetEntry> entries, System.Collections.Generic.List<AttributeWeight> attributeCosts, System.Collections.Generic.List<RarityMultiplier> rarityMultiplier) : this()
        {
            Entries.Value = entries;
            AttributeCosts.Value = attributeCosts;
            RarityMultiplier.Value = rarityMultiplier;
        }

        public WorldItemBudgetTable Clone()
        {
            return (WorldItemBudgetTable)InternalClone();
        }

        /// <summary>
        /// Each list is null-checked separately. For example, with Entries null and the other two
        /// holding two items each, the DTO gets a null Entries and two converted items in each of
        /// the other lists.
        /// </summary>
        public WorldItemBudgetTableDto ToDto()
        {
            return new WorldItemBudgetTableDto
            {
                Entries = Entries.Value != null ? new System.Collections.Generic.List<ItemBudgetEntryDto>(System.Linq.Enumerable.Select(Entries.Value, v => v.ToDto())) : null,
                AttributeCosts = AttributeCosts.Value != null ? new System.Collections.Generic.List<AttributeWeightDto>(System.Linq.Enumerable.Select(AttributeCosts.Value, v => v.ToDto())) : null,
                RarityMultiplier = RarityMultiplier.Value != null ? new System.Collections.Generic.List<RarityMultiplierDto>(System.Linq.Enumerable.Select(RarityMultiplier.Value, v => v.ToDto())) : null,
            };
        }

        public static WorldItemBudgetTableDto DtoFromByteArray(byte[] state)
        {
            System.IO.MemoryStream MemoryStream = new System.IO.MemoryStream(state);
            BinaryReaderSerializer Serializer = new BinaryReaderSerializer(MemoryStream, false);
            WorldItemBudgetTable Msg = new WorldItemBudgetTable();
            Msg.Serialize(Serializer);
            return Msg.ToDto();
        }
    }

    [DtoExtension]
    public static class WorldItemBudgetTableDtoExtension
    {
        /// <summary>
        /// Builds fresh message lists from the DTO's three lists in constructor order: entries,
        /// attribute costs, rarity multiplier. Because each list has a different element type,
        /// swapping two arguments would not compile.
        /// </summary>
        public static WorldItemBudgetTable ToMessage(this WorldItemBudgetTableDto dto)
        {
            return new WorldItemBudgetTable(dto.Entries != null ? new System.Collections.Generic.List<ItemBudgetEntry>(System.Linq.Enumerable.Select(dto.Entries, v => v.ToMessage())) : null, dto.AttributeCosts != null ? new System.Collections.Generic.List<AttributeWeight>(System.Linq.Enumerable.Select(dto.AttributeCosts, v => v.ToMessage())) : null, dto.RarityMultiplier != null ? new System.Collections.Generic.List<RarityMultiplier>(System.Linq.Enumerable.Select(dto.RarityMultiplier, v => v.ToMessage())) : null);
        }

        public static byte[] ToByteArray(this WorldItemBudgetTableDto dto)
        {
            System.IO.MemoryStream MemoryStream = new System.IO.MemoryStream();
            BinaryWriterSerializer Serializer = new BinaryWriterSerializer(MemoryStream, false);
            WorldItemBudgetTable Msg = dto.ToMessage();
            Msg.Serialize(Serializer);
            return MemoryStream.ToArray();
        }
    }
}
