/*
 * Holds one combat state as a BaseMessage with ten registered fields, among them a nested log and
 * lists of units, effects, projectiles and attack sequences, and converts it to and from
 * CombatLogicStateDto and byte arrays. Bytes become a DTO through DtoFromByteArray, which fills an
 * empty message by calling Serialize with a reader and then calls ToDto. A DTO becomes bytes
 * through ToByteArray, which builds a message with ToMessage and calls Serialize with a writer.
 * Nested messages and list elements are converted one at a time by their own ToDto or ToMessage,
 * and a null part stays null in both directions.
 */
using System.Collections.Generic;
using System.Linq;
using System.IO;
using ClientInterface.Internal;
namespace ClientInterface.Generated
{
    /// <summary>
    /// Each property is a field object, not a raw value, so code reads and writes state through
    /// that field's Value.
    /// </summary>
    public class CombatLogicState : BaseMessage
    {
        public Int32Field FrameId { get; private set; }

        public MessageField<CombatLog> Log { get; private set; }

        public BoolField IsDone { get; private set; }

        public Int32Field NextId { get; private set; }

        public FloatField TimeStep { get; private set; }

        public RepeatedMessageField<CombatLogicUnit> Units { get; private set; }

        public RepeatedMessageField<CombatLogicEffect> Effects { get; private set; }

        public RepeatedMessageField<CombatLogicProjectile> Projectiles { get; private set; }

        public RepeatedMessageField<CombatLogicAttackSequence> AttackSequences { get; private set; }

        public ByteField WinnerTeam { get; private set; }

        public CombatLogicState()
        {
            // Registration happens only in this parameterless constructor, so every instance,
            // including those built by the value constructor through this(), has all ten fields
            // before any Value is set.
            RegisterField(FrameId = new Int32Field("frame_id", 1));
            RegisterField(Log = new MessageField<CombatLog>("log", 2));
            RegisterField(IsDone = new BoolField("is_done", 3));
            RegisterField(NextId = new Int32Field("next_id", 4));
            RegisterField(TimeStep = new FloatField("time_step", 5));
            RegisterField(Units = new RepeatedMessageField<CombatLogicUnit>("units", 6));
            RegisterField(Effects = new RepeatedMessageField<CombatLogicEffect>("effects", 7));
            RegisterField(Projectiles = new RepeatedMessageField<CombatLogicProjectile>("projectiles", 8));
            RegisterField(AttackSequences = new RepeatedMessageField<CombatLogicAttackSequence>("attack_sequences", 9));
            RegisterField(WinnerTeam = new ByteField("winner_team", 10));
        }

        /// <summary>
        /// frameId and nextId are both int, so a call with the two swapped still compiles but
        /// stores each value in the other's field.
        /// </summary>
        public CombatLogicState(int frameId, CombatLog log, bool isDone, int nextId, float timeStep, List<CombatLogicUnit> units, List<CombatLogicEffect> effects, List<CombatLogicProjectile> projectiles, List<CombatLogicAttackSequence> attackSequences, byte winnerTeam) : this()
        {
            FrameId.Value = frameId;
            Log.Value = log;
            IsDone.Value = isDone;
            NextId.Value = nextId;
            TimeStep.Value = timeStep;
            Units.Value = units;
            Effects.Value = effects;
            Projectiles.Value = projectiles;
            AttackSequences.Value = attackSequences;
            WinnerTeam.Value = winnerTeam;
        }

        public CombatLogicState Clone()
        {
            // Casts the BaseMessage.InternalClone result back to this type so callers get a typed
            // copy.
            return (CombatLogicState)InternalClone();
        }

        public CombatLogicStateDto ToDto()
        {
            // A null log or list gives null in the DTO, not an empty list; otherwise each element
            // goes through its own ToDto into a new List, and scalars are copied as they are.
            return new CombatLogicStateDto
            {
                FrameId = FrameId.Value,
                Log = Log.Value != null ? Log.Value.ToDto() : null,
                IsDone = IsDone.Value,
                NextId = NextId.Value,
                TimeStep = TimeStep.Value,
                Units = Units.Value != null ? Units.Value.Select((v, i)=>v.ToDto()).ToList() : null,
                Effects = Effects.Value != null ? Effects.Value.Select((v, i)=>v.ToDto()).ToList() : null,
                Projectiles = Projectiles.Value != null ? Projectiles.Value.Select((v, i)=>v.ToDto()).ToList() : null,
                AttackSequences = AttackSequences.Value != null ? AttackSequences.Value.Select((v, i)=>v.ToDto()).ToList() : null,
                WinnerTeam = WinnerTeam.Value
            };
        }

        public static CombatLogicStateDto DtoFromByteArray(byte[] state)
        {
        // MemoryStream wraps the given array without copying it, and a null array throws
        // ArgumentNullException here.
        MemoryStream strm = new MemoryStream(state);
        BinaryReaderSerializer ds = new BinaryReaderSerializer(strm, false);
            CombatLogicState msg = new CombatLogicState();
            // Calling Serialize with a reader fills msg from the stream; ToByteArray below calls
            // the same method with a writer to produce bytes.
            msg.Serialize(ds);
            return msg.ToDto();
        }
    }

    [DtoExtension]
    public static class CombatLogicStateDtoExtension
    {
        public static CombatLogicState ToMessage(this CombatLogicStateDto dto)
        {
            // Arguments are positional and must follow the constructor's parameter order; null DTO
            // parts become null message parts.
            return new CombatLogicState(dto.FrameId, dto.Log != null ? dto.Log.ToMessage() : null, dto.IsDone, dto.NextId, dto.TimeStep, dto.Units != null ? dto.Units.Select((v, i)=>v.ToMessage()).ToList() : null, dto.Effects != null ? dto.Effects.Select((v, i)=>v.ToMessage()).ToList() : null, dto.Projectiles != null ? dto.Projectiles.Select((v, i)=>v.ToMessage()).ToList() : null, dto.AttackSequences != null ? dto.AttackSequences.Select((v, i)=>v.ToMessage()).ToList() : null, dto.WinnerTeam);
        }

        public static byte[] ToByteArray(this CombatLogicStateDto dto)
        {
            var ms = new MemoryStream();
            var bw = new BinaryWriterSerializer(ms, false);
            dto.ToMessage().Serialize(bw);
            // ToArray returns only the bytes that were written, not the stream's whole internal
            // buffer.
            return ms.ToArray();
        }
    }
}
