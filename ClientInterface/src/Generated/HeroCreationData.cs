using System.IO;
using System.Collections.Generic;
using System.Linq;
using ClientInterface;
using ClientInterface.Internal;

namespace ClientInterface.Generated
{
    /// <summary>
    /// Data used for hero creation
    /// </summary>
    public class HeroCreationData : BaseMessage
    {
        /// <summary>
        ///  The hero's class
        /// </summary>
        public EnumField<HeroClass> HeroClass { get; private set; }

        /// <summary>
        ///  Weapon types the hero is proficient with
        /// </summary>
        public RepeatedEnumField<WeaponType> LearnedWeaponTypes { get; private set; }

        /// <summary>
        ///  Identifier representing item the hero will start with
        /// </summary>
        public RepeatedStringField ItemIdentifiers { get; private set; }

        /// <summary>
        ///  Attributes the hero will start with
        /// </summary>
        public MessageField<ClientInterface.Generated.Attributes> Attributes { get; private set; }

        /// <summary>
        ///  Identifier representing skills the hero will start with
        /// </summary>
        public RepeatedStringField SkillIds { get; private set; }

        /// <summary>
        /// The fields are registered in the constructor with numbers 1 to 5; these numbers, not the
        /// property order, identify the fields when serialized.
        /// </summary>
        public HeroCreationData()
        {
            RegisterField(HeroClass = new EnumField<ClientInterface.Generated.HeroClass>("hero_class", 1));
            RegisterField(LearnedWeaponTypes = new RepeatedEnumField<ClientInterface.Generated.WeaponType>("learned_weapon_types", 2));
            RegisterField(ItemIdentifiers = new RepeatedStringField("item_identifiers", 3));
            RegisterField(Attributes = new MessageField<ClientInterface.Generated.Attributes>("attributes", 4));
            RegisterField(SkillIds = new RepeatedStringField("skill_ids", 5));
        }

        /// <summary>
        /// Data used for hero creation
        /// </summary>
        public HeroCreationData(
            ClientInterface.Generated.HeroClass heroClass, System.Collections.Generic.List<ClientInterface.Generated.WeaponType> learnedWeaponTypes, System.Collections.Generic.List<string> itemIdentifiers, ClientInterface.Generated.Attributes attributes, System.Collections.Generic.List<string> skillIds
        )
            : this()
        {
            // A value assigned here is kept by the field; the lists are not copied in this
            // constructor.
            HeroClass.Value = heroClass;
            LearnedWeaponTypes.Value = learnedWeaponTypes;
            ItemIdentifiers.Value = itemIdentifiers;
            Attributes.Value = attributes;
            SkillIds.Value = skillIds;
        }

        /// <summary>
        /// Copies the data stored in the message to a newly allocated instance
        /// </summary>
        /// <returns>A cloned instance of the current message</returns>
        public HeroCreationData Clone()
        {
            // InternalClone returns the base type, so the cast relies on it producing an instance
            // of the same runtime type.
            return (HeroCreationData)InternalClone();
        }

        /// <summary>
        /// Representation of the current message as a Dto object
        /// </summary>
        /// <returns>An instance of auto-generated Dto class representing the current message</returns>
        public HeroCreationDataDto ToDto()
        {
            // Lists are copied with ToList so the Dto and the message don't share a list; null
            // lists stay null rather than becoming empty.
            return new HeroCreationDataDto()
            {
                HeroClass = this.HeroClass.Value,
                LearnedWeaponTypes = LearnedWeaponTypes.Value != null ? LearnedWeaponTypes.Value.ToList() : null,
                ItemIdentifiers = ItemIdentifiers.Value != null ? ItemIdentifiers.Value.ToList() : null,
                Attributes = Attributes.Value != null ? Attributes.Value.ToDto() : null,
                SkillIds = SkillIds.Value != null ? SkillIds.Value.ToList() : null
            };
        }

        /// <summary>
        /// Builds an empty message and lets Serialize fill it from the reader, so the same method
        /// handles both reading and writing.
        /// </summary>
        public static HeroCreationDataDto DtoFromByteArray(byte[] state)
        {
            var stateStream = new MemoryStream(state);
            // The payload is read without delta compression; the writer in ToByteArray must use
            // the same setting or the fields do not line up.
            var deserializer = new BinaryReaderSerializer(stateStream, useDeltaCompression: false);

            HeroCreationData message = new HeroCreationData();
            message.Serialize(deserializer);

            return message.ToDto();
        }
    }

    /// <summary>
    /// Extension methods for the auto-generated HeroCreationDataDto objects that allow for easy down-casting to base objects from the rest of the library
    /// </summary>
    [DtoExtension]
    public static class HeroCreationDataDtoExtension
    {
        /// <summary>
        /// Null collections and a null Attributes stay null instead of being replaced by empty
        /// values.
        /// </summary>
        public static HeroCreationData ToMessage(this HeroCreationDataDto dto)
        {
            return new HeroCreationData(
                dto.HeroClass, dto.LearnedWeaponTypes != null ? dto.LearnedWeaponTypes.ToList() : null, dto.ItemIdentifiers != null ? dto.ItemIdentifiers.ToList() : null, dto.Attributes != null ? dto.Attributes.ToMessage() : null, dto.SkillIds != null ? dto.SkillIds.ToList() : null
            );
        }

        /// <summary>
        /// The round trip goes Dto to message to bytes, so the wire format is defined only by the
        /// message's registered fields.
        /// </summary>
        public static byte[] ToByteArray(this HeroCreationDataDto dto)
        {
            var ms = new MemoryStream();
            // This writes without delta compression to match DtoFromByteArray.
            var serializer = new BinaryWriterSerializer(ms, useDeltaCompression: false);

            dto.ToMessage().Serialize(serializer);
            return ms.ToArray();
        }
    }
}
