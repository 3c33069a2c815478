/*
 * Records a skill cooldown being set on a unit: unit id, float cooldown, skill id and a 16-bit
 * unsigned timestamp. The parameterless constructor registers the fields, the value constructor
 * fills them, and ToDto or DtoFromByteArray turn the message or its bytes into a plain DTO.
 */
using ClientInterface;
using System.IO;

namespace ClientInterface.Generated
{
    public class CombatSetCooldown: BaseMessage
    {
        public Int32Field UnitId { get; private set; }
        /// <summary>
        /// The cooldown is a float, unlike the integer ids and the ushort timestamp.
        /// </summary>
        public FloatField Cooldown { get; private set; }
        public Int32Field SkillId { get; private set; }
        public Uint16Field Timestamp { get; private set; }
        
        public CombatSetCooldown()
        {
            // Fields are numbered 1 to 4. The value constructor relies on this running first.
            RegisterField(UnitId = new Int32Field("unit_id", 1));
            RegisterField(Cooldown = new FloatField("cooldown", 2));
            RegisterField(SkillId = new Int32Field("skill_id", 3));
            RegisterField(Timestamp = new Uint16Field("timestamp", 4));
        }
        
        /// <summary>
        /// The unit id and skill id are both int with the cooldown between them, so swapping the
        /// two ids still compiles.
        /// </summary>
        public CombatSetCooldown(int unitId, float cooldown, int skillId, ushort timestamp) : this()
        {
            UnitId.Value = unitId;
            Cooldown.Value = cooldown;
            SkillId.Value = skillId;
            Timestamp.Value = timestamp;
        }

        public CombatSetCooldown Clone()
        {
            return (CombatSetCooldown)InternalClone();
        }

        public CombatSetCooldownDto ToDto()
        {
            // All four values are scalars and are copied directly.
            return new CombatSetCooldownDto
            {
                UnitId = UnitId.Value,
                Cooldown = Cooldown.Value,
                SkillId = SkillId.Value,
                Timestamp = Timestamp.Value
            };
        }

        public static CombatSetCooldownDto DtoFromByteArray(byte[] state)
        {
            // The bytes are read into an empty instance through Serialize before it is converted.
            var stream = new MemoryStream(state);
            var serializer = new BinaryReaderSerializer(stream, false);
            var original = new CombatSetCooldown();
            original.Serialize(serializer);
            return original.ToDto();
        }
    }
}
