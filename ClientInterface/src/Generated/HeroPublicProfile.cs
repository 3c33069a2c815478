using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using ClientInterface;
using ClientInterface.Internal;

namespace ClientInterface.Generated
{
    /// <summary>
    /// Basic information about a hero that is used to show player stats, when a player inspects other player by clicking on his name or an object representing him in the 3D world
    /// </summary>
    public class HeroPublicProfile : BaseMessage
    {
        /// <summary>
        ///  Unique identifier of the hero
        /// </summary>
        public GuidField HeroId { get; private set; }

        /// <summary>
        ///  Name of the hero
        /// </summary>
        public StringField Name { get; private set; }

        /// <summary>
        ///  Character level of this hero
        /// </summary>
        public Int32Field Level { get; private set; }

        /// <summary>
        ///  Class of the hero
        /// </summary>
        public EnumField<HeroClass> HeroClass { get; private set; }

        /// <summary>
        ///  Name of the guild the hero is member of
        /// </summary>
        public StringField Guild { get; private set; }

        /// <summary>
        ///  Unique identifier of the guild
        /// </summary>
        public GuidField GuildId { get; private set; }

        /// <summary>
        ///  Inspect info about selected, learned skills
        /// </summary>
        public RepeatedMessageField<ClientInterface.Generated.SkillInfo> SelectedSkillData { get; private set; }

        /// <summary>
        ///  Additional data encoded into a single integer (e.g. if hero is online and what is he currently doing)
        /// </summary>
        public Int32Field Flags { get; private set; }

        /// <summary>
        /// Eight fields are numbered 1 to 8; the numbers, not the property order, identify each one
        /// when serialized.
        /// </summary>
        public HeroPublicProfile()
        {
            RegisterField(HeroId = new GuidField("hero_id", 1));
            RegisterField(Name = new StringField("name", 2));
            RegisterField(Level = new Int32Field("level", 3));
            RegisterField(HeroClass = new EnumField<ClientInterface.Generated.HeroClass>("hero_class", 4));
            RegisterField(Guild = new StringField("guild", 5));
            RegisterField(GuildId = new GuidField("guild_id", 6));
            RegisterField(SelectedSkillData = new RepeatedMessageField<ClientInterface.Generated.SkillInfo>("selected_skill_data", 7));
            // Flags packs several values into one int, so its bit meanings must be agreed outside
            // this class.
            RegisterField(Flags = new Int32Field("flags", 8));
        }

        /// <summary>
        /// Basic information about a hero that is used to show player stats, when a player inspects other player by clicking on his name or an object representing him in the 3D world
        /// </summary>
        public HeroPublicProfile(
            System.Guid heroId, System.String name, System.Int32 level, ClientInterface.Generated.HeroClass heroClass, System.String guild, System.Guid guildId, System.Collections.Generic.List<ClientInterface.Generated.SkillInfo> selectedSkillData, System.Int32 flags
        )
            : this()
        {
            // Strings and the skill list are stored as given, so null names or guilds are allowed
            // here.
            HeroId.Value = heroId;
            Name.Value = name;
            Level.Value = level;
            HeroClass.Value = heroClass;
            Guild.Value = guild;
            GuildId.Value = guildId;
            SelectedSkillData.Value = selectedSkillData;
            Flags.Value = flags;
        }

        /// <summary>
        /// Copies the data stored in the message to a newly allocated instance
        /// </summary>
        /// <returns>A cloned instance of the current message</returns>
        public HeroPublicProfile Clone()
        {
            return (HeroPublicProfile)InternalClone();
        }

        /// <summary>
        /// Representation of the current message as a Dto object
        /// </summary>
        /// <returns>An instance of auto-generated Dto class representing the current message</returns>
        public HeroPublicProfileDto ToDto()
        {
            // Scalars and strings are copied directly; only the skill list is rebuilt as a new
            // list of Dtos.
            return new HeroPublicProfileDto()
            {
                HeroId = HeroId.Value,
                Name = Name.Value,
                Level = Level.Value,
                HeroClass = HeroClass.Value,
                Guild = Guild.Value,
                GuildId = GuildId.Value,
                SelectedSkillData = SelectedSkillData.Value != null ? SelectedSkillData.Value.Select(v => v.ToDto()).ToList() : null,
                Flags = Flags.Value
            };
        }

        /// <summary>
        /// The state array must hold a whole HeroPublicProfile written without delta compression.
        /// </summary>
        public static HeroPublicProfileDto DtoFromByteArray(byte[] state)
        {
            var stateStream = new MemoryStream(state);
            var deserializer = new BinaryReaderSerializer(stateStream, useDeltaCompression: false);

            HeroPublicProfile message = new HeroPublicProfile();
            message.Serialize(deserializer);

            return message.ToDto();
        }
    }

    /// <summary>
    /// Extension methods for the auto-generated HeroPublicProfileDto objects that allow for easy down-casting to base objects from the rest of the library
    /// </summary>
    [DtoExtension]
    public static class HeroPublicProfileDtoExtension
    {
        /// <summary>
        /// The skill list is converted item by item; a null list stays null.
        /// </summary>
        public static HeroPublicProfile ToMessage(this HeroPublicProfileDto dto)
        {
            return new HeroPublicProfile(
                dto.HeroId, dto.Name, dto.Level, dto.HeroClass, dto.Guild, dto.GuildId, dto.SelectedSkillData != null ? dto.SelectedSkillData.Select(v => v.ToMessage()).ToList() : null, dto.Flags
            );
        }

        public static byte[] ToByteArray(this HeroPublicProfileDto dto)
        {
            var ms = new MemoryStream();
            // This writes without delta compression to match DtoFromByteArray.
            var serializer = new BinaryWriterSerializer(ms, useDeltaCompression: false);

            dto.ToMessage().Serialize(serializer);
            return ms.ToArray();
        }
    }
}
