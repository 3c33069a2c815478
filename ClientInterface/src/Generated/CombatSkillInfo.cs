/*
 * Describes a combat skill as five registered fields: an int id, name, icon and description
 * strings, and a float cooldown. The parameterless constructor registers the fields and the value
 * constructor fills them in. ToDto, Clone and DtoFromByteArray each work from those fields.
 */
using ClientInterface;
using System.IO;

namespace ClientInterface.Generated
{
    public class CombatSkillInfo: BaseMessage
    {
        public Int32Field Id { get; private set; }
        public StringField Name { get; private set; }
        public StringField Icon { get; private set; }
        public StringField Description { get; private set; }
        /// <summary>
        /// A float, copied unchanged into and out of the DTO.
        /// </summary>
        public FloatField Cooldown { get; private set; }
        
        public CombatSkillInfo()
        {
            // Fields are numbered 1 to 5. The value constructor relies on this running first.
            RegisterField(Id = new Int32Field("id", 1));
            RegisterField(Name = new StringField("name", 2));
            RegisterField(Icon = new StringField("icon", 3));
            RegisterField(Description = new StringField("description", 4));
            RegisterField(Cooldown = new FloatField("cooldown", 5));
        }
        
        /// <summary>
        /// The three strings sit next to each other, so swapped name, icon and description
        /// arguments still compile.
        /// </summary>
        public CombatSkillInfo(int id, string name, string icon, string description, float cooldown) : this()
        {
            Id.Value = id;
            Name.Value = name;
            Icon.Value = icon;
            Description.Value = description;
            Cooldown.Value = cooldown;
        }

        public CombatSkillInfo Clone()
        {
            return (CombatSkillInfo)InternalClone();
        }

        public CombatSkillInfoDto ToDto()
        {
            // Strings and scalars are copied directly, and a null string stays null.
            return new CombatSkillInfoDto
            {
                Id = Id.Value,
                Name = Name.Value,
                Icon = Icon.Value,
                Description = Description.Value,
                Cooldown = Cooldown.Value
            };
        }

        public static CombatSkillInfoDto DtoFromByteArray(byte[] state)
        {
            // The bytes are read into an empty instance through Serialize before it is converted.
            var stream = new MemoryStream(state);
            var serializer = new BinaryReaderSerializer(stream, false);
            var original = new CombatSkillInfo();
            original.Serialize(serializer);
            return original.ToDto();
        }
    }
}
