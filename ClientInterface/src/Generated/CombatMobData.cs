/*
 * Holds one combat mob as a message of registered fields: id, name, icon and frame strings, two
 * nested attribute messages, a list of skill entries and an auto-attack skill string. The
 * parameterless constructor registers every field, and the value constructor chains to it before
 * filling them in. ToDto copies the values out to a plain DTO. DtoFromByteArray reads bytes into a
 * fresh instance and returns that instance's DTO.
 */
using ClientInterface;
using System.IO;
using System.Linq;
using System.Collections.Generic;

namespace ClientInterface.Generated
{
    public class CombatMobData: BaseMessage
    {
        public StringField MobId { get; private set; }
        public StringField Name { get; private set; }
        public StringField Icon { get; private set; }
        public StringField Frame { get; private set; }
        public MessageField<AttributeRates> AttributeRates { get; private set; }
        public MessageField<Attributes> Attributes { get; private set; }
        public RepeatedMessageField<CombatMobSkillEntry> Skills { get; private set; }
        public StringField AutoAttackSkill { get; private set; }
        
        public CombatMobData()
        {
            // Each field is registered with a snake_case name and a number from 1 to 8. The
            // properties stay null until this runs, so every other constructor, and
            // DtoFromByteArray, depends on this constructor running first.
            RegisterField(MobId = new StringField("mob_id", 1));
            RegisterField(Name = new StringField("name", 2));
            RegisterField(Icon = new StringField("icon", 3));
            RegisterField(Frame = new StringField("frame", 4));
            RegisterField(AttributeRates = new MessageField<ClientInterface.Generated.AttributeRates>("attribute_rates", 5));
            RegisterField(Attributes = new MessageField<ClientInterface.Generated.Attributes>("attributes", 6));
            RegisterField(Skills = new RepeatedMessageField<CombatMobSkillEntry>("skills", 7));
            RegisterField(AutoAttackSkill = new StringField("auto_attack_skill", 8));
        }
        
        /// <summary>
        /// Chains to this() so the fields exist before any Value is set. Each argument, null
        /// included, is handed to its field's Value in the same order as the parameters.
        /// </summary>
        public CombatMobData(string mobId, string name, string icon, string frame, AttributeRates attributeRates, Attributes attributes, List<CombatMobSkillEntry> skills, string autoAttackSkill) : this()
        {
            MobId.Value = mobId;
            Name.Value = name;
            Icon.Value = icon;
            Frame.Value = frame;
            AttributeRates.Value = attributeRates;
            Attributes.Value = attributes;
            Skills.Value = skills;
            AutoAttackSkill.Value = autoAttackSkill;
        }

        public CombatMobData Clone()
        {
            return (CombatMobData)InternalClone();
        }

        public CombatMobDataDto ToDto()
        {
            // Strings are copied as they are. The two nested messages and each skill entry are
            // turned into DTOs by their own ToDto. A null nested message or a null skill list
            // gives null in the DTO, not an empty object or list.
            return new CombatMobDataDto
            {
                MobId = MobId.Value,
                Name = Name.Value,
                Icon = Icon.Value,
                Frame = Frame.Value,
                AttributeRates = AttributeRates.Value != null ? AttributeRates.Value.ToDto() : null,
                Attributes = Attributes.Value != null ? Attributes.Value.ToDto() : null,
                Skills = Skills.Value != null ? Skills.Value.Select(v => v.ToDto()).ToList() : null,
                AutoAttackSkill = AutoAttackSkill.Value
            };
        }

        public static CombatMobDataDto DtoFromByteArray(byte[] state)
        {
            // Serialize is given a reader over the bytes, so the empty instance is filled from
            // them before it is converted. The instance must come from the parameterless
            // constructor so that its fields are already registered when reading starts.
            var stream = new MemoryStream(state);
            var serializer = new BinaryReaderSerializer(stream, false);
            var original = new CombatMobData();
            original.Serialize(serializer);
            return original.ToDto();
        }
    }
}
