using System.IO;
using System.Collections.Generic;
using System.Linq;
using ClientInterface;
using ClientInterface.Internal;

namespace ClientInterface.Generated
{
    /// <summary>
    /// Basic information about a hero that is used to show player stats, when a player inspects other player by clicking on his name or an object representing him in the 3D world
    /// </summary>
    public class HeroInspectProfile : BaseMessage
    {
        /// <summary>
        ///  Basic data info about the hero
        /// </summary>
        public MessageField<ClientInterface.Generated.HeroPublicProfile> HeroPublicProfile { get; private set; }

        /// <summary>
        ///  List of all items currently equipped by the hero
        /// </summary>
        public RepeatedMessageField<ClientInterface.Generated.Item> EquippedItems { get; private set; }

        /// <summary>
        ///  Calculated attributes of the hero
        /// </summary>
        public MessageField<ClientInterface.Generated.CalculatedAttributes> CalculatedAttributes { get; private set; }

        /// <summary>
        /// The field numbers 1 to 3 fix the wire layout; adding a field needs a new number, not a
        /// reuse of one.
        /// </summary>
        public HeroInspectProfile()
        {
            RegisterField(HeroPublicProfile = new MessageField<ClientInterface.Generated.HeroPublicProfile>("hero_public_profile", 1));
            RegisterField(EquippedItems = new RepeatedMessageField<ClientInterface.Generated.Item>("equipped_items", 2));
            RegisterField(CalculatedAttributes = new MessageField<ClientInterface.Generated.CalculatedAttributes>("calculated_attributes", 3));
        }

        /// <summary>
        /// Basic information about a hero that is used to show player stats, when a player inspects other player by clicking on his name or an object representing him in the 3D world
        /// </summary>
        public HeroInspectProfile(
            ClientInterface.Generated.HeroPublicProfile heroPublicProfile, System.Collections.Generic.List<ClientInterface.Generated.Item> equippedItems, ClientInterface.Generated.CalculatedAttributes calculatedAttributes
        )
            : this()
        {
            HeroPublicProfile.Value = heroPublicProfile;
            EquippedItems.Value = equippedItems;
            CalculatedAttributes.Value = calculatedAttributes;
        }

        /// <summary>
        /// Copies the data stored in the message to a newly allocated instance
        /// </summary>
        /// <returns>A cloned instance of the current message</returns>
        public HeroInspectProfile Clone()
        {
            return (HeroInspectProfile)InternalClone();
        }

        /// <summary>
        /// Representation of the current message as a Dto object
        /// </summary>
        /// <returns>An instance of auto-generated Dto class representing the current message</returns>
        public HeroInspectProfileDto ToDto()
        {
            // Each equipped item is turned into its own Dto, so editing the Dto list leaves this
            // message's items unchanged.
            return new HeroInspectProfileDto()
            {
                HeroPublicProfile = HeroPublicProfile.Value != null ? HeroPublicProfile.Value.ToDto() : null,
                EquippedItems = EquippedItems.Value != null ? EquippedItems.Value.Select(v => v.ToDto()).ToList() : null,
                CalculatedAttributes = CalculatedAttributes.Value != null ? CalculatedAttributes.Value.ToDto() : null
            };
        }

        /// <summary>
        /// Bytes that don't match this message's layout fail inside Serialize, and no error
        /// handling is added here.
        /// </summary>
        public static HeroInspectProfileDto DtoFromByteArray(byte[] state)
        {
            var stateStream = new MemoryStream(state);
            // This must read without delta compression, as ToByteArray writes.
            var deserializer = new BinaryReaderSerializer(stateStream, useDeltaCompression: false);

            HeroInspectProfile message = new HeroInspectProfile();
            message.Serialize(deserializer);

            return message.ToDto();
        }
    }

    /// <summary>
    /// Extension methods for the auto-generated HeroInspectProfileDto objects that allow for easy down-casting to base objects from the rest of the library
    /// </summary>
    [DtoExtension]
    public static class HeroInspectProfileDtoExtension
    {
        /// <summary>
        /// This is the reverse of ToDto: nested Dtos are turned back into messages one at a time,
        /// and nulls are kept as nulls.
        /// </summary>
        public static HeroInspectProfile ToMessage(this HeroInspectProfileDto dto)
        {
            return new HeroInspectProfile(
                dto.HeroPublicProfile != null ? dto.HeroPublicProfile.ToMessage() : null, dto.EquippedItems != null ? dto.EquippedItems.Select(v => v.ToMessage()).ToList() : null, dto.CalculatedAttributes != null ? dto.CalculatedAttributes.ToMessage() : null
            );
        }

        public static byte[] ToByteArray(this HeroInspectProfileDto dto)
        {
            var ms = new MemoryStream();
            // This writes without delta compression to match DtoFromByteArray.
            var serializer = new BinaryWriterSerializer(ms, useDeltaCompression: false);

            dto.ToMessage().Serialize(serializer);
            return ms.ToArray();
        }
    }
}
