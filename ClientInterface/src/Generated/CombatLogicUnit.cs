/*
 * Holds one combat unit as a BaseMessage with fifteen registered fields and converts it to and
 * from CombatLogicUnitDto and byte arrays. Three fields hold Attributes messages, one list holds
 * CombatLogicSkill messages, and the rest are scalars and strings. Conversion to a DTO goes
 * through ToDto, which calls each nested message's own ToDto; conversion back goes through
 * ToMessage, which calls each nested DTO's ToMessage and passes the results to the value
 * constructor. For bytes, DtoFromByteArray fills an empty unit through Serialize with a reader,
 * and ToByteArray builds a unit from the DTO and calls Serialize with a writer.
 */
using System.Collections.Generic;
using System.Linq;
using System.IO;
using ClientInterface.Internal;
namespace ClientInterface.Generated
{
    public class CombatLogicUnit : BaseMessage
    {
        public Int32Field Id { get; private set; }

        /// <summary>
        /// The property shares its name with the Attributes type; inside
        /// MessageField&lt;Attributes&gt; that name refers to the type, which C# allows for a
        /// member named after its type.
        /// </summary>
        public MessageField<Attributes> Attributes { get; private set; }

        public Int32Field Hp { get; private set; }

        public StringField Icon { get; private set; }

        public StringField Frame { get; private set; }

        public ByteField Team { get; private set; }

        public StringField Name { get; private set; }

        public RepeatedMessageField<CombatLogicSkill> Skills { get; private set; }

        public Int32Field Position { get; private set; }

        public FloatField AttackCooldownTimer { get; private set; }

        public Int32Field CurrentAttackSequence { get; private set; }

        public Int32Field Level { get; private set; }

        public Int32Field Xp { get; private set; }

        /// <summary>
        /// This field and the one below reuse the Attributes message type, so they convert the same
        /// way as Attributes but are kept separate from it.
        /// </summary>
        public MessageField<Attributes> TemporaryAdditionalAttributes { get; private set; }

        public MessageField<Attributes> TemporaryAdditionalProcentageAttributes { get; private set; }

        /// <summary>
        /// Registering in this constructor means the value constructor, through this(), always sets
        /// Values on fields that already exist.
        /// </summary>
        public CombatLogicUnit()
        {
            RegisterField(Id = new Int32Field("id", 1));
            RegisterField(Attributes = new MessageField<Attributes>("attributes", 2));
            RegisterField(Hp = new Int32Field("hp", 3));
            RegisterField(Icon = new StringField("icon", 4));
            RegisterField(Frame = new StringField("frame", 5));
            RegisterField(Team = new ByteField("team", 6));
            RegisterField(Name = new StringField("name", 7));
            RegisterField(Skills = new RepeatedMessageField<CombatLogicSkill>("skills", 8));
            RegisterField(Position = new Int32Field("position", 9));
            RegisterField(AttackCooldownTimer = new FloatField("attack_cooldown_timer", 10));
            RegisterField(CurrentAttackSequence = new Int32Field("current_attack_sequence", 11));
            RegisterField(Level = new Int32Field("level", 12));
            RegisterField(Xp = new Int32Field("xp", 13));
            RegisterField(TemporaryAdditionalAttributes = new MessageField<Attributes>("temporary_additional_attributes", 14));
            RegisterField(TemporaryAdditionalProcentageAttributes = new MessageField<Attributes>("temporary_additional_procentage_attributes", 15));
        }

        /// <summary>
        /// Of the fifteen parameters, six are int (id, hp, position, currentAttackSequence, level,
        /// xp), three are string (icon, frame, name) and three are Attributes, so a misordered call
        /// still compiles and stores values in the wrong fields.
        /// </summary>
        public CombatLogicUnit(int id, Attributes attributes, int hp, string icon, string frame, byte team, string name, List<CombatLogicSkill> skills, int position, float attackCooldownTimer, int currentAttackSequence, int level, int xp, Attributes temporaryAdditionalAttributes, Attributes temporaryAdditionalProcentageAttributes) : this()
        {
            Id.Value = id;
            Attributes.Value = attributes;
            Hp.Value = hp;
            Icon.Value = icon;
            Frame.Value = frame;
            Team.Value = team;
            Name.Value = name;
            Skills.Value = skills;
            Position.Value = position;
            AttackCooldownTimer.Value = attackCooldownTimer;
            CurrentAttackSequence.Value = currentAttackSequence;
            Level.Value = level;
            Xp.Value = xp;
            TemporaryAdditionalAttributes.Value = temporaryAdditionalAttributes;
            TemporaryAdditionalProcentageAttributes.Value = temporaryAdditionalProcentageAttributes;
        }

        /// <summary>
        /// Casts the BaseMessage.InternalClone result back to CombatLogicUnit so callers get a
        /// typed copy.
        /// </summary>
        public CombatLogicUnit Clone()
        {
            return (CombatLogicUnit)InternalClone();
        }

        public CombatLogicUnitDto ToDto()
        {
            // Each of the three Attributes fields is null-checked on its own, so a null in one
            // gives null only in that DTO member. Skills are mapped element by element into a new
            // list, and a null skill list stays null.
            return new CombatLogicUnitDto
            {
                Id = Id.Value,
                Attributes = Attributes.Value != null ? Attributes.Value.ToDto() : null,
                Hp = Hp.Value,
                Icon = Icon.Value,
                Frame = Frame.Value,
                Team = Team.Value,
                Name = Name.Value,
                Skills = Skills.Value != null ? Skills.Value.Select((v, i)=>v.ToDto()).ToList() : null,
                Position = Position.Value,
                AttackCooldownTimer = AttackCooldownTimer.Value,
                CurrentAttackSequence = CurrentAttackSequence.Value,
                Level = Level.Value,
                Xp = Xp.Value,
                TemporaryAdditionalAttributes = TemporaryAdditionalAttributes.Value != null ? TemporaryAdditionalAttributes.Value.ToDto() : null,
                TemporaryAdditionalProcentageAttributes = TemporaryAdditionalProcentageAttributes.Value != null ? TemporaryAdditionalProcentageAttributes.Value.ToDto() : null
            };
        }

        public static CombatLogicUnitDto DtoFromByteArray(byte[] state)
        {
        // A null array throws ArgumentNullException in MemoryStream before any field is read.
        MemoryStream strm = new MemoryStream(state);
        BinaryReaderSerializer ds = new BinaryReaderSerializer(strm, false);
            CombatLogicUnit msg = new CombatLogicUnit();
            // Serialize with a reader fills the fields of msg, which starts with all fields
            // registered by the parameterless constructor.
            msg.Serialize(ds);
            return msg.ToDto();
        }
    }

    [DtoExtension]
    public static class CombatLogicUnitDtoExtension
    {
        public static CombatLogicUnit ToMessage(this CombatLogicUnitDto dto)
        {
            // The positional order must match the constructor. For example, passing dto.Xp where
            // dto.Level belongs still compiles, because both are int. The three Attributes
            // arguments are also null-checked one by one.
            return new CombatLogicUnit(dto.Id, dto.Attributes != null ? dto.Attributes.ToMessage() : null, dto.Hp, dto.Icon, dto.Frame, dto.Team, dto.Name, dto.Skills != null ? dto.Skills.Select((v, i)=>v.ToMessage()).ToList() : null, dto.Position, dto.AttackCooldownTimer, dto.CurrentAttackSequence, dto.Level, dto.Xp, dto.TemporaryAdditionalAttributes != null ? dto.TemporaryAdditionalAttributes.ToMessage() : null, dto.TemporaryAdditionalProcentageAttributes != null ? dto.TemporaryAdditionalProcentageAttributes.ToMessage() : null);
        }

        public static byte[] ToByteArray(this CombatLogicUnitDto dto)
        {
            var ms = new MemoryStream();
            var bw = new BinaryWriterSerializer(ms, false);
            dto.ToMessage().Serialize(bw);
            // ToArray returns only the bytes that Serialize wrote, so the array length equals the
            // encoded size of the unit.
            return ms.ToArray();
        }
    }
}
