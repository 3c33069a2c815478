/*
 * Describes a skill: its timings, cost, description, hero-class, level and talent requirements,
 * upgrade amount and visuals, plus nested projectile and targeting messages. The constructor
 * creates registered field objects, the full constructor fills them, and the class converts to and
 * from SkillDataDto and bytes. Unlike the flat messages, both conversions here recurse. ToDto
 * turns each ProjectileData and the Targeting message into their own DTOs, and ToMessage turns
 * them back through ProjectileDataDtoExtension and TargetingDtoExtension. As a result, one call
 * copies the whole tree.
 */
using ClientInterface;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace ClientInterface.Generated
{
    public class SkillData
        : BaseMessage
    {
        public StringField Id { get; private set; }
        
        public StringField Name { get; private set; }
        
        public FloatField CastTime { get; private set; }
        
        public FloatField Cooldown { get; private set; }
        
        public FloatField RecoveryTime { get; private set; }
        
        public Int32Field Cost { get; private set; }
        
        public StringField Description { get; private set; }
        
        /// <summary>
        /// Holds ProjectileData messages, not DTOs; each element is converted only inside ToDto and
        /// ToMessage.
        /// </summary>
        public RepeatedMessageField<ProjectileData> Projectiles { get; private set; }
        
        public EnumField<HeroClass> HeroRequirement { get; private set; }
        
        public Int32Field LevelRequirement { get; private set; }
        
        public StringField TalentIdRequirement { get; private set; }
        
        public Int32Field UpgradingAmount { get; private set; }
        
        /// <summary>
        /// A single nested message that may be null; both conversion directions check for null
        /// before converting it.
        /// </summary>
        public MessageField<Targeting> ProjectileTargeting { get; private set; }
        
        public StringField AttackSequenceVisual { get; private set; }
        
        public StringField Icon { get; private set; }
        
        public SkillData()
        {
            // Numbers 1 to 15 follow the creation order, and the full constructor's parameters use
            // the same order that ToMessage relies on.
            this.Id = new StringField("id", 1);
            this.RegisterField(this.Id);
            this.Name = new StringField("name", 2);
            this.RegisterField(this.Name);
            this.CastTime = new FloatField("cast_time", 3);
            this.RegisterField(this.CastTime);
            this.Cooldown = new FloatField("cooldown", 4);
            this.RegisterField(this.Cooldown);
            this.RecoveryTime = new FloatField("recovery_time", 5);
            this.RegisterField(this.RecoveryTime);
            this.Cost = new Int32Field("cost", 6);
            this.RegisterField(this.Cost);
            this.Description = new StringField("description", 7);
            this.RegisterField(this.Description);
            this.Projectiles = new RepeatedMessageField<ProjectileData>("projectiles", 8);
            this.RegisterField(this.Projectiles);
            this.HeroRequirement = new EnumField<HeroClass>("hero_requirement", 9);
            this.RegisterField(this.HeroRequirement);
            this.LevelRequirement = new Int32Field("level_requirement", 10);
            this.RegisterField(this.LevelRequirement);
            this.TalentIdRequirement = new StringField("talent_id_requirement", 11);
            this.RegisterField(this.TalentIdRequirement);
            this.UpgradingAmount = new Int32Field("upgrading_amount", 12);
            this.RegisterField(this.UpgradingAmount);
            this.ProjectileTargeting = new MessageField<Targeting>("projectile_targeting", 13);
            this.RegisterField(this.ProjectileTargeting);
            this.AttackSequenceVisual = new StringField("attack_sequence_visual", 14);
            this.RegisterField(this.AttackSequenceVisual);
            this.Icon = new StringField("icon", 15);
            this.RegisterField(this.Icon);
        }
        
        /// <summary>
        /// Six parameters are strings and three are floats, so misordered positional arguments
        /// still compile. ToMessage's argument list must stay in step with this signature.
        /// </summary>
        public SkillData(System.String id, System.String name, System.Single castTime, System.Single cooldown, System.Single recoveryTime, System.Int32 cost, System.String description, List<ProjectileData> projectiles, HeroClass heroRequirement, System.Int32 levelRequirement, System.String talentIdRequirement, System.Int32 upgradingAmount, Targeting projectileTargeting, System.String attackSequenceVisual, System.String icon)
            : this()
        {
            this.Id.Value = id;
            this.Name.Value = name;
            this.CastTime.Value = castTime;
            this.Cooldown.Value = cooldown;
            this.RecoveryTime.Value = recoveryTime;
            this.Cost.Value = cost;
            this.Description.Value = description;
            // This constructor does not copy the projectile list or the targeting message.
            // ToMessage builds new ones from the DTO, so a message made that way shares no objects
            // with its source.
            this.Projectiles.Value = projectiles;
            this.HeroRequirement.Value = heroRequirement;
            this.LevelRequirement.Value = levelRequirement;
            this.TalentIdRequirement.Value = talentIdRequirement;
            this.UpgradingAmount.Value = upgradingAmount;
            this.ProjectileTargeting.Value = projectileTargeting;
            this.AttackSequenceVisual.Value = attackSequenceVisual;
            this.Icon.Value = icon;
        }
        
        /// <summary>
        /// Returns a typed copy; the cast throws InvalidCastException if InternalClone yields any
        /// other type.
        /// </summary>
        public SkillData Clone()
        { return (SkillData)this.InternalClone(); }
        
        public SkillDataDto ToDto()
        {
            // Projectiles become a new list built from each element's own ToDto, and
            // ProjectileTargeting becomes a TargetingDto. A null list or null targeting maps to
            // null. For example, a skill with two projectiles and no targeting gives a DTO with a
            // two-item Projectiles list and ProjectileTargeting set to null.
            return new SkillDataDto
            {
                Id = this.Id.Value,
                Name = this.Name.Value,
                CastTime = this.CastTime.Value,
                Cooldown = this.Cooldown.Value,
                RecoveryTime = this.RecoveryTime.Value,
                Cost = this.Cost.Value,
                Description = this.Description.Value,
                Projectiles = this.Projectiles.Value != null ? this.Projectiles.Value.Select(v => v.ToDto()).ToList() : null,
                HeroRequirement = this.HeroRequirement.Value,
                LevelRequirement = this.LevelRequirement.Value,
                TalentIdRequirement = this.TalentIdRequirement.Value,
                UpgradingAmount = this.UpgradingAmount.Value,
                ProjectileTargeting = this.ProjectileTargeting.Value != null ? this.ProjectileTargeting.Value.ToDto() : null,
                AttackSequenceVisual = this.AttackSequenceVisual.Value,
                Icon = this.Icon.Value,
            };
        }
        
        /// <summary>
        /// Create DTO by taking an byte array (serialized DTO).
        /// </summary>
        /// <param name="state"> Byte array (serialized DTO). </param>
        /// <returns> Created DTO. </returns>
        public static SkillDataDto DtoFromByteArray(byte[] state)
        {
            var memStream = new MemoryStream(state);
            var reader = new BinaryReaderSerializer(memStream, false);
            // Starts from an empty message so that the nested fields are filled only by what
            // Serialize reads.
            var message = new global::ClientInterface.Generated.SkillData();
            
            message.Serialize(reader);
            return message.ToDto();
        }
    }

    [Internal.DtoExtension]
    public static class SkillDataDtoExtension
    {
        /// <summary>
        /// Mirrors ToDto in reverse: each ProjectileDataDto goes through
        /// ProjectileDataDtoExtension.ToMessage and the targeting DTO through
        /// TargetingDtoExtension.ToMessage. Only the list and the targeting object themselves are
        /// null-checked; the elements inside the list are passed on as they are.
        /// </summary>
        public static global::ClientInterface.Generated.SkillData ToMessage(this SkillDataDto dto)
        {
            return new global::ClientInterface.Generated.SkillData(
                dto.Id,
                dto.Name,
                dto.CastTime,
                dto.Cooldown,
                dto.RecoveryTime,
                dto.Cost,
                dto.Description,
                dto.Projectiles != null ? dto.Projectiles.Select(v => ProjectileDataDtoExtension.ToMessage(v)).ToList() : null,
                dto.HeroRequirement,
                dto.LevelRequirement,
                dto.TalentIdRequirement,
                dto.UpgradingAmount,
                dto.ProjectileTargeting != null ? global::ClientInterface.Generated.TargetingDtoExtension.ToMessage(dto.ProjectileTargeting) : null,
                dto.AttackSequenceVisual,
                dto.Icon
                
            );
        }
        
        /// <summary>
        /// Serialize DTO into byte array.
        /// </summary>
        /// <param name="dto"> DTO. </param>
        /// <returns> Byte array. </returns>
        public static byte[] ToByteArray(this SkillDataDto dto)
        {
            var memStream = new MemoryStream();
            var writer = new BinaryWriterSerializer(memStream, false);
            
            // Converting to a message first rebuilds the nested projectile and targeting messages,
            // so Serialize writes the whole tree.
            dto.ToMessage().Serialize(writer);
			
            // ToArray returns everything written, whatever the stream position.
            return memStream.ToArray();
        }
    }
}
