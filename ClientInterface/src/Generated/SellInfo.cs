/*
 * Describes an InventoryItemCategory and a list of rarities stored as plain ints, converting among
 * the message, SellInfoDto and bytes. The list field holds ints rather than Rarity values, so each
 * conversion copies the numbers unchanged. Serialize moves both registered fields to or from a
 * stream depending on the serializer type.
 */
using ClientInterface;
using ClientInterface.Internal;
using System.Linq;

namespace ClientInterface.Generated
{
    public class SellInfo : BaseMessage
    {
        public EnumField<global::ClientInterface.Generated.InventoryItemCategory> Category { get; private set; }
        
        public RepeatedInt32Field RaritiesToSell { get; private set; }
        
        public SellInfo()
        {
            RegisterField(Category = new EnumField<global::ClientInterface.Generated.InventoryItemCategory>("category", 1));
            RegisterField(RaritiesToSell = new RepeatedInt32Field("rarities_to_sell", 2));
        }
        
        /// <summary>
        /// Chains to this() so Category and RaritiesToSell are registered before assignment;
        /// raritiesToSell may be null.
        /// </summary>
        public SellInfo(
            global::ClientInterface.Generated.InventoryItemCategory category,
            System.Collections.Generic.List<int> raritiesToSell
        )
        : this()
        {
            Category.Value = category;
            RaritiesToSell.Value = raritiesToSell;
        }
        
        /// Clone that returns the exact type instance rather than IMessage.
        public new SellInfo Clone()
        {
            return (SellInfo)InternalClone();
        }
        
        public global::ClientInterface.Generated.SellInfoDto ToDto()
        {
            // Select(v => v).ToList() builds a separate list, so a message holding [1, 3] gives a
            // DTO with its own [1, 3], and editing one list does not touch the other; null stays
            // null and an empty list stays empty.
            return new global::ClientInterface.Generated.SellInfoDto
            {
                Category = Category.Value,
                RaritiesToSell = RaritiesToSell.Value != null ? RaritiesToSell.Value.Select(v => v).ToList() : null
            };
        }
        
        public static global::ClientInterface.Generated.SellInfoDto DtoFromByteArray(byte[] state)
        {
            var stream = new System.IO.MemoryStream(state);
            var serializer = new BinaryReaderSerializer(stream, false);
            var message = new SellInfo();
            message.Serialize(serializer);
            return message.ToDto();
        }
    }
    
    [DtoExtension]
    public static class SellInfoDtoExtension
    {
        public static SellInfo ToMessage(this SellInfoDto dto)
        {
            // The same copy in reverse, so the message never receives the DTO's own list instance.
            return new SellInfo(
              category: dto.Category,
              raritiesToSell: dto.RaritiesToSell != null ? dto.RaritiesToSell.Select(v => v).ToList() : null
            );
        }

        public static byte[] ToByteArray(this SellInfoDto dto)
        {
            var stream = new System.IO.MemoryStream();
            var serializer = new BinaryWriterSerializer(stream, false);
            dto.ToMessage().Serialize(serializer);
            return stream.ToArray();
        }
    }

}
