/*
 * Holds a skill's name, description, cooldown, cast time, cost, level and talent requirements,
 * upgrading and upgraded amounts, icon and id as flat string and number fields, with no lists or
 * nested messages. Its constructors, ToDto, ToMessage and byte-array methods follow the same
 * pattern as the other messages in this namespace. Because every value is a string or a number,
 * each conversion is a direct copy of each field. SkillInfoContainer holds this type in a list.
 */
using ClientInterface;
using System;
using System.IO;
using System.Linq;

namespace ClientInterface.Generated
{
    public class SkillInfo
        : BaseMessage
    {
        public StringField Name { get; private set; }
        
        public StringField Description { get; private set; }
        
        public FloatField Cooldown { get; private set; }
        
        public FloatField CastTime { get; private set; }
        
        public Int32Field Cost { get; private set; }
        
        public Int32Field LevelRequirement { get; private set; }
        
        public StringField TalentRequirement { get; private set; }
        
        public Int32Field UpgradingAmount { get; private set; }
        
        public Int32Field UpgradedAmount { get; private set; }
        
        public StringField Icon { get; private set; }
        
        /// <summary>
        /// Id is declared last and takes field number 11, unlike SkillData where id is number 1.
        /// Its position matters for the full constructor's parameter order.
        /// </summary>
        public StringField Id { get; private set; }
        
        public SkillInfo()
        {
            // Numbers 1 to 11 follow the creation order; the full constructor and ToMessage use
            // the same order.
            this.Name = new StringField("name", 1);
            this.RegisterField(this.Name);
            this.Description = new StringField("description", 2);
            this.RegisterField(this.Description);
            this.Cooldown = new FloatField("cooldown", 3);
            this.RegisterField(this.Cooldown);
            this.CastTime = new FloatField("cast_time", 4);
            this.RegisterField(this.CastTime);
            this.Cost = new Int32Field("cost", 5);
            this.RegisterField(this.Cost);
            this.LevelRequirement = new Int32Field("level_requirement", 6);
            this.RegisterField(this.LevelRequirement);
            this.TalentRequirement = new StringField("talent_requirement", 7);
            this.RegisterField(this.TalentRequirement);
            this.UpgradingAmount = new Int32Field("upgrading_amount", 8);
            this.RegisterField(this.UpgradingAmount);
            this.UpgradedAmount = new Int32Field("upgraded_amount", 9);
            this.RegisterField(this.UpgradedAmount);
            this.Icon = new StringField("icon", 10);
            this.RegisterField(this.Icon);
            this.Id = new StringField("id", 11);
            this.RegisterField(this.Id);
        }
        
        /// <summary>
        /// Cooldown comes before castTime here, the reverse of SkillData's order, and id comes
        /// last. With five string, four int and two float parameters, passing arguments in the
        /// wrong order compiles silently.
        /// </summary>
        public SkillInfo(System.String name, System.String description, System.Single cooldown, System.Single castTime, System.Int32 cost, System.Int32 levelRequirement, System.String talentRequirement, System.Int32 upgradingAmount, System.Int32 upgradedAmount, System.String icon, System.String id)
            : this()
        {
            this.Name.Value = name;
            this.Description.Value = description;
            this.Cooldown.Value = cooldown;
            this.CastTime.Value = castTime;
            this.Cost.Value = cost;
            this.LevelRequirement.Value = levelRequirement;
            this.TalentRequirement.Value = talentRequirement;
            this.UpgradingAmount.Value = upgradingAmount;
            this.UpgradedAmount.Value = upgradedAmount;
            this.Icon.Value = icon;
            this.Id.Value = id;
        }
        
        /// <summary>
        /// The cast throws InvalidCastException if InternalClone returns a different type.
        /// </summary>
        public SkillInfo Clone()
        { return (SkillInfo)this.InternalClone(); }
        
        public SkillInfoDto ToDto()
        {
            // Strings are immutable, so copying their references leaves the DTO and the message
            // with nothing changeable in common.
            return new SkillInfoDto
            {
                Name = this.Name.Value,
                Description = this.Description.Value,
                Cooldown = this.Cooldown.Value,
                CastTime = this.CastTime.Value,
                Cost = this.Cost.Value,
                LevelRequirement = this.LevelRequirement.Value,
                TalentRequirement = this.TalentRequirement.Value,
                UpgradingAmount = this.UpgradingAmount.Value,
                UpgradedAmount = this.UpgradedAmount.Value,
                Icon = this.Icon.Value,
                Id = this.Id.Value,
            };
        }
        
        /// <summary>
        /// Create DTO by taking an byte array (serialized DTO).
        /// </summary>
        /// <param name="state"> Byte array (serialized DTO). </param>
        /// <returns> Created DTO. </returns>
        public static SkillInfoDto DtoFromByteArray(byte[] state)
        {
            var memStream = new MemoryStream(state);
            var reader = new BinaryReaderSerializer(memStream, false);
            var message = new global::ClientInterface.Generated.SkillInfo();
            
            // Fills the empty message from the reader; ToDto then copies the eleven values out.
            message.Serialize(reader);
            return message.ToDto();
        }
    }

    [Internal.DtoExtension]
    public static class SkillInfoDtoExtension
    {
        /// <summary>
        /// Arguments are passed in constructor order, ending with dto.Id. A null dto throws
        /// NullReferenceException on the first member access.
        /// </summary>
        public static global::ClientInterface.Generated.SkillInfo ToMessage(this SkillInfoDto dto)
        {
            return new global::ClientInterface.Generated.SkillInfo(
                dto.Name,
                dto.Description,
                dto.Cooldown,
                dto.CastTime,
                dto.Cost,
                dto.LevelRequirement,
                dto.TalentRequirement,
                dto.UpgradingAmount,
                dto.UpgradedAmount,
                dto.Icon,
                dto.Id
                
            );
        }
        
        /// <summary>
        /// Serialize DTO into byte array.
        /// </summary>
        /// <param name="dto"> DTO. </param>
        /// <returns> Byte array. </returns>
        public static byte[] ToByteArray(this SkillInfoDto dto)
        {
            var memStream = new MemoryStream();
            var writer = new BinaryWriterSerializer(memStream, false);
            
            // The DTO becomes a message first because only the message has Serialize.
            dto.ToMessage().Serialize(writer);
			
            // ToArray copies the stream's full contents regardless of position.
            return memStream.ToArray();
        }
    }
}
