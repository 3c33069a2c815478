/*
 * Pairs a skill's data with a required level, as a message with two registered fields. The message
 * can be cloned, turned into a DTO, or read from bytes into a DTO.
 */
using ClientInterface;
using System.IO;

namespace ClientInterface.Generated
{
    public class CombatMobSkillEntry: BaseMessage
    {
        public MessageField<SkillData> Skill { get; private set; }
        public Int32Field LevelRequired { get; private set; }
        
        public CombatMobSkillEntry()
        {
            // The skill is registered as field 1 and the level as field 2. The value constructor
            // relies on this running first.
            RegisterField(Skill = new MessageField<ClientInterface.Generated.SkillData>("skill", 1));
            RegisterField(LevelRequired = new Int32Field("level_required", 2));
        }
        
        public CombatMobSkillEntry(SkillData skill, int levelRequired) : this()
        {
            Skill.Value = skill;
            LevelRequired.Value = levelRequired;
        }

        public CombatMobSkillEntry Clone()
        {
            return (CombatMobSkillEntry)InternalClone();
        }

        public CombatMobSkillEntryDto ToDto()
        {
            // A null Skill gives a null DTO skill. LevelRequired is a plain int and is copied
            // directly.
            return new CombatMobSkillEntryDto
            {
                Skill = Skill.Value != null ? Skill.Value.ToDto() : null,
                LevelRequired = LevelRequired.Value
            };
        }

        public static CombatMobSkillEntryDto DtoFromByteArray(byte[] state)
        {
            // The bytes are read into an empty entry through Serialize, and the filled entry is
            // then converted to its DTO.
            var stream = new MemoryStream(state);
            var serializer = new BinaryReaderSerializer(stream, false);
            var original = new CombatMobSkillEntry();
            original.Serialize(serializer);
            return original.ToDto();
        }
    }
}
