/*
 * Holds nine float stats, a nested WeaponStats message and a list of CalculatedResistance
 * messages, converting them to and from a DTO and bytes. Floats are copied directly, Weapon
 * converts through its own ToDto or ToMessage, and Resistances is rebuilt element by element in
 * order. Decoding runs bytes through Serialize on a fresh instance and then ToDto. Encoding runs a
 * DTO through ToMessage and then Serialize.
 */
using System.Collections.Generic;
using System.Linq;
using ClientInterface;

namespace ClientInterface.Generated {
    public class CalculatedAttributes : BaseMessage {

        public FloatField Health {get; private set;}

        public FloatField Attack {get; private set;}

        public FloatField ArmorPercentage {get; private set;}

        public FloatField DodgePercentage {get; private set;}

        public FloatField CriticalChancePercentage {get; private set;}

        public FloatField AttackSpeedPercentage {get; private set;}

        public FloatField PiercingPercentage {get; private set;}

        public FloatField RegenerationPercentage {get; private set;}

        public FloatField MovementSpeedPercentage {get; private set;}

        public MessageField<WeaponStats> Weapon {get; private set;}

        public RepeatedMessageField<CalculatedResistance> Resistances {get; private set;}

        /// <summary>
        /// Builds and registers all eleven fields, each with a snake_case name and a number from 1
        /// to 11 in declaration order. The value constructor writes into these objects, so it
        /// chains here first.
        /// </summary>
        public CalculatedAttributes() {
            RegisterField(this.Health = new FloatField("health", 1));
            RegisterField(this.Attack = new FloatField("attack", 2));
            RegisterField(this.ArmorPercentage = new FloatField("armor_percentage", 3));
            RegisterField(this.DodgePercentage = new FloatField("dodge_percentage", 4));
            RegisterField(this.CriticalChancePercentage = new FloatField("critical_chance_percentage", 5));
            RegisterField(this.AttackSpeedPercentage = new FloatField("attack_speed_percentage", 6));
            RegisterField(this.PiercingPercentage = new FloatField("piercing_percentage", 7));
            RegisterField(this.RegenerationPercentage = new FloatField("regeneration_percentage", 8));
            RegisterField(this.MovementSpeedPercentage = new FloatField("movement_speed_percentage", 9));
            RegisterField(this.Weapon = new MessageField<WeaponStats>("weapon", 10));
            RegisterField(this.Resistances = new RepeatedMessageField<CalculatedResistance>("resistances", 11));
        }

        /// <summary>
        /// These are nine float parameters in a row. A caller that swaps two of them, for example
        /// dodge and armor, still compiles and stores each value under the other's name.
        /// </summary>
        public CalculatedAttributes(float health, float attack, float armorPercentage, float dodgePercentage, float criticalChancePercentage, float attackSpeedPercentage, float piercingPercentage, float regenerationPercentage, float movementSpeedPercentage, WeaponStats weapon, List<CalculatedResistance> resistances) : this() {
            this.Health.Value = health;
            this.Attack.Value = attack;
            this.ArmorPercentage.Value = armorPercentage;
            this.DodgePercentage.Value = dodgePercentage;
            this.CriticalChancePercentage.Value = criticalChancePercentage;
            this.AttackSpeedPercentage.Value = attackSpeedPercentage;
            this.PiercingPercentage.Value = piercingPercentage;
            this.RegenerationPercentage.Value = regenerationPercentage;
            this.MovementSpeedPercentage.Value = movementSpeedPercentage;
            this.Weapon.Value = weapon;
            this.Resistances.Value = resistances;
        }

        public CalculatedAttributes Clone() {
            return (CalculatedAttributes) this.InternalClone();
        }

        public CalculatedAttributesDto ToDto() {
            // The floats need no checks, while Weapon and Resistances are null-checked as wholes.
            // A list holding two resistances yields a DTO list of two converted entries in the
            // same order, and a null list stays null.
            return new CalculatedAttributesDto() {
                Health = this.Health.Value,
                Attack = this.Attack.Value,
                ArmorPercentage = this.ArmorPercentage.Value,
                DodgePercentage = this.DodgePercentage.Value,
                CriticalChancePercentage = this.CriticalChancePercentage.Value,
                AttackSpeedPercentage = this.AttackSpeedPercentage.Value,
                PiercingPercentage = this.PiercingPercentage.Value,
                RegenerationPercentage = this.RegenerationPercentage.Value,
                MovementSpeedPercentage = this.MovementSpeedPercentage.Value,
                Weapon = this.Weapon.Value != null ? this.Weapon.Value.ToDto() : null,
                Resistances = this.Resistances.Value != null ? this.Resistances.Value.Select(v => v.ToDto()).ToList() : null
            };
        }

        /// <summary>
        /// The decoded message is dropped once ToDto has copied its values. A null array throws in
        /// the MemoryStream constructor.
        /// </summary>
        public static CalculatedAttributesDto DtoFromByteArray(byte[] state) {
            var s = new System.IO.MemoryStream(state);
            var serializer = new BinaryReaderSerializer(s, false);
            var instance = new CalculatedAttributes();
            instance.Serialize(serializer);
            return instance.ToDto();
        }

    }

    [ClientInterface.Internal.DtoExtension]
    public static class CalculatedAttributesDtoExtension {

        public static CalculatedAttributes ToMessage(this CalculatedAttributesDto dto) {
            // Arguments must follow the constructor's parameter order exactly. With nine
            // consecutive floats, a misplaced one is not caught by the compiler.
            return new CalculatedAttributes(dto.Health, dto.Attack, dto.ArmorPercentage, dto.DodgePercentage, dto.CriticalChancePercentage, dto.AttackSpeedPercentage, dto.PiercingPercentage, dto.RegenerationPercentage, dto.MovementSpeedPercentage, dto.Weapon != null ? dto.Weapon.ToMessage() : null, dto.Resistances != null ? dto.Resistances.Select(v => v.ToMessage()).ToList() : null);
        }

        public static byte[] ToByteArray(this CalculatedAttributesDto dto) {
            // Serializes the message built by ToMessage, so Weapon and Resistances are converted
            // before writing. ToArray returns just the bytes written.
            var s = new System.IO.MemoryStream();
            var serializer = new BinaryWriterSerializer(s, false);
            dto.ToMessage().Serialize(serializer);
            return s.ToArray();
        }

    }


}
