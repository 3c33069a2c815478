/*
 * Holds a set of numeric server settings (walking speed, guild price and size limit, level cap,
 * base-stat values, weapon spread and skill-upgrade values) as a BaseMessage made of typed field
 * objects. It converts between that message, a plain ServerConfigDto and a byte array. The
 * parameterless constructor creates and registers every field, and the full constructor runs it
 * first and then fills in the values. ToDto and the ToMessage extension copy values in opposite
 * directions. The byte-array methods wrap those conversions around Serialize, handing it a reader
 * or a writer over a MemoryStream.
 */
using ClientInterface;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace ClientInterface.Generated
{
    /// <summary>
    /// Each property holds a field object rather than a raw value; the private setters mean only
    /// the constructors assign the field objects, and callers read or change data through each
    /// field's Value.
    /// </summary>
    public class ServerConfig
        : BaseMessage
    {
        public FloatField WalkingSpeed { get; private set; }
        
        public Int32Field GuildCreationPrice { get; private set; }
        
        public Int32Field GuildMemberCountLimit { get; private set; }
        
        public Int32Field MaxLevel { get; private set; }
        
        public Int32Field BaseStatMinCap { get; private set; }
        
        public FloatField BaseStatMaxProcentage { get; private set; }
        
        public FloatField BaseStatRollSmoothProcentage { get; private set; }
        
        public FloatField WeaponDamageSpread { get; private set; }
        
        public Int32Field SkillUpgradeBaseCost { get; private set; }
        
        public RepeatedFloatField SkillUpgradeMultiplier { get; private set; }
        
        public Int32Field SkillBudget { get; private set; }
        
        public ServerConfig()
        {
            // Each field gets a wire name and a number, and the numbers run 1 to 11 in the order
            // the fields are created and registered. The full constructor's parameters follow this
            // same order.
            this.WalkingSpeed = new FloatField("walking_speed", 1);
            this.RegisterField(this.WalkingSpeed);
            this.GuildCreationPrice = new Int32Field("guild_creation_price", 2);
            this.RegisterField(this.GuildCreationPrice);
            this.GuildMemberCountLimit = new Int32Field("guild_member_count_limit", 3);
            this.RegisterField(this.GuildMemberCountLimit);
            this.MaxLevel = new Int32Field("max_level", 4);
            this.RegisterField(this.MaxLevel);
            this.BaseStatMinCap = new Int32Field("base_stat_min_cap", 5);
            this.RegisterField(this.BaseStatMinCap);
            this.BaseStatMaxProcentage = new FloatField("base_stat_max_procentage", 6);
            this.RegisterField(this.BaseStatMaxProcentage);
            this.BaseStatRollSmoothProcentage = new FloatField("base_stat_roll_smooth_procentage", 7);
            this.RegisterField(this.BaseStatRollSmoothProcentage);
            this.WeaponDamageSpread = new FloatField("Weapon_damage_spread", 8);
            this.RegisterField(this.WeaponDamageSpread);
            this.SkillUpgradeBaseCost = new Int32Field("skill_upgrade_base_cost", 9);
            this.RegisterField(this.SkillUpgradeBaseCost);
            // This is the only repeated field in the message, so its Value is a list of floats
            // rather than a single number.
            this.SkillUpgradeMultiplier = new RepeatedFloatField("skill_upgrade_multiplier", 10);
            this.RegisterField(this.SkillUpgradeMultiplier);
            this.SkillBudget = new Int32Field("skill_budget", 11);
            this.RegisterField(this.SkillBudget);
        }
        
        /// <summary>
        /// Parameters are positional and in field-number order, and
        /// ServerConfigDtoExtension.ToMessage passes DTO values in exactly this order. Swapping two
        /// same-typed parameters, such as two of the float settings, would still compile but would
        /// silently mix up the values.
        /// </summary>
        public ServerConfig(System.Single walkingSpeed, System.Int32 guildCreationPrice, System.Int32 guildMemberCountLimit, System.Int32 maxLevel, System.Int32 baseStatMinCap, System.Single baseStatMaxProcentage, System.Single baseStatRollSmoothProcentage, System.Single weaponDamageSpread, System.Int32 skillUpgradeBaseCost, List<System.Single> skillUpgradeMultiplier, System.Int32 skillBudget)
            : this()
        {
            // The field objects exist only after : this() has run, which is why the assignments
            // below can dereference them without null checks.
            this.WalkingSpeed.Value = walkingSpeed;
            this.GuildCreationPrice.Value = guildCreationPrice;
            this.GuildMemberCountLimit.Value = guildMemberCountLimit;
            this.MaxLevel.Value = maxLevel;
            this.BaseStatMinCap.Value = baseStatMinCap;
            this.BaseStatMaxProcentage.Value = baseStatMaxProcentage;
            this.BaseStatRollSmoothProcentage.Value = baseStatRollSmoothProcentage;
            this.WeaponDamageSpread.Value = weaponDamageSpread;
            this.SkillUpgradeBaseCost.Value = skillUpgradeBaseCost;
            // This constructor does not copy the list itself. ToMessage passes in a fresh ToList
            // copy, so a message built from a DTO does not share the list with it.
            this.SkillUpgradeMultiplier.Value = skillUpgradeMultiplier;
            this.SkillBudget.Value = skillBudget;
        }
        
        /// <summary>
        /// Gives callers a copy typed as ServerConfig; the cast throws InvalidCastException if
        /// InternalClone returns an object of another type.
        /// </summary>
        public ServerConfig Clone()
        { return (ServerConfig)this.InternalClone(); }
        
        /// <summary>
        /// Copies each field's Value into a new DTO. The multiplier list is copied with ToList, so
        /// later edits to the DTO's list do not reach this message, and a null list stays null
        /// instead of throwing.
        /// </summary>
        public ServerConfigDto ToDto()
        {
            return new ServerConfigDto
            {
                WalkingSpeed = this.WalkingSpeed.Value,
                GuildCreationPrice = this.GuildCreationPrice.Value,
                GuildMemberCountLimit = this.GuildMemberCountLimit.Value,
                MaxLevel = this.MaxLevel.Value,
                BaseStatMinCap = this.BaseStatMinCap.Value,
                BaseStatMaxProcentage = this.BaseStatMaxProcentage.Value,
                BaseStatRollSmoothProcentage = this.BaseStatRollSmoothProcentage.Value,
                WeaponDamageSpread = this.WeaponDamageSpread.Value,
                SkillUpgradeBaseCost = this.SkillUpgradeBaseCost.Value,
                SkillUpgradeMultiplier = this.SkillUpgradeMultiplier.Value != null ? this.SkillUpgradeMultiplier.Value.ToList() : null,
                SkillBudget = this.SkillBudget.Value,
            };
        }
        
        /// <summary>
        /// Create DTO by taking an byte array (serialized DTO).
        /// </summary>
        /// <param name="state"> Byte array (serialized DTO). </param>
        /// <returns> Created DTO. </returns>
        public static ServerConfigDto DtoFromByteArray(byte[] state)
        {
            // The stream reads over the given array, and a null state throws ArgumentNullException
            // from the MemoryStream constructor.
            var memStream = new MemoryStream(state);
            var reader = new BinaryReaderSerializer(memStream, false);
            // A fresh message with all fields registered but unset is the object that Serialize
            // fills from the reader.
            var message = new global::ClientInterface.Generated.ServerConfig();
            
            // The same Serialize method takes a reader here and a writer in ToByteArray, so this
            // one call drives both directions for this message.
            message.Serialize(reader);
            return message.ToDto();
        }
    }

    [Internal.DtoExtension]
    public static class ServerConfigDtoExtension
    {
        /// <summary>
        /// Rebuilds a message by passing every DTO value positionally to the full constructor. The
        /// list is copied and a null list passes through as null. A null dto throws
        /// NullReferenceException at the first member access.
        /// </summary>
        public static global::ClientInterface.Generated.ServerConfig ToMessage(this ServerConfigDto dto)
        {
            return new global::ClientInterface.Generated.ServerConfig(
                dto.WalkingSpeed,
                dto.GuildCreationPrice,
                dto.GuildMemberCountLimit,
                dto.MaxLevel,
                dto.BaseStatMinCap,
                dto.BaseStatMaxProcentage,
                dto.BaseStatRollSmoothProcentage,
                dto.WeaponDamageSpread,
                dto.SkillUpgradeBaseCost,
                dto.SkillUpgradeMultiplier != null ? dto.SkillUpgradeMultiplier.ToList() : null,
                dto.SkillBudget
                
            );
        }
        
        /// <summary>
        /// Serialize DTO into byte array.
        /// </summary>
        /// <param name="dto"> DTO. </param>
        /// <returns> Byte array. </returns>
        public static byte[] ToByteArray(this ServerConfigDto dto)
        {
            var memStream = new MemoryStream();
            var writer = new BinaryWriterSerializer(memStream, false);
            
            // The DTO is converted to a message first because Serialize is a member of the message
            // type, not of the DTO.
            dto.ToMessage().Serialize(writer);
			
            // ToArray copies the stream's whole contents whatever its current position, so no
            // rewind is needed before returning.
            return memStream.ToArray();
        }
    }
}
