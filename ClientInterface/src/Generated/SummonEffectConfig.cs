/*
 * Holds the settings for a summon effect as seven flat scalar fields: three floats, two strings
 * and two booleans. SummonEffectConfigDto is turned into bytes by building a message with
 * ToMessage and serializing it through a writer serializer. Bytes are decoded by serializing into
 * an empty message through a reader serializer and then calling ToDto. There are no nested lists,
 * so both conversions are straight one-to-one copies of values.
 */
namespace ClientInterface.Generated
{
    using ClientInterface;
    
public class SummonEffectConfig : BaseMessage
{
    public FloatField HeroStatHeritageMultiplier {get; private set;}
    public FloatField SecondsAlive {get; private set;}
    public FloatField CompanionAmountLimit {get; private set;}
    public StringField CompanionIcon {get; private set;}
    public StringField CompanionName {get; private set;}
    public BoolField SpawnLeftSide {get; private set;}
    public BoolField CanAttack {get; private set;}

    /// <summary>
    /// Registers the seven fields as numbers 1 to 7 in the same order as the property declarations
    /// and the constructor parameters.
    /// </summary>
    public  SummonEffectConfig()
    {
        {
            RegisterField(HeroStatHeritageMultiplier = new FloatField("hero_stat_heritage_multiplier", 1));
            RegisterField(SecondsAlive = new FloatField("seconds_alive", 2));
            RegisterField(CompanionAmountLimit = new FloatField("companion_amount_limit", 3));
            RegisterField(CompanionIcon = new StringField("companion_icon", 4));
            RegisterField(CompanionName = new StringField("companion_name", 5));
            RegisterField(SpawnLeftSide = new BoolField("spawn_left_side", 6));
            RegisterField(CanAttack = new BoolField("can_attack", 7));
        }
    }

    /// <summary>
    /// Chains to this() so the field objects exist before their Values are set. Arguments are
    /// matched by position only: the three leading floats have the same type, so passing them in
    /// the wrong order compiles and silently swaps the values.
    /// </summary>
    public SummonEffectConfig(float heroStatHeritageMultiplier, float secondsAlive, float companionAmountLimit, string companionIcon, string companionName, bool spawnLeftSide, bool canAttack) : this()
    {
        this.HeroStatHeritageMultiplier.Value = heroStatHeritageMultiplier;
        this.SecondsAlive.Value = secondsAlive;
        this.CompanionAmountLimit.Value = companionAmountLimit;
        this.CompanionIcon.Value = companionIcon;
        this.CompanionName.Value = companionName;
        this.SpawnLeftSide.Value = spawnLeftSide;
        this.CanAttack.Value = canAttack;
    }

    public SummonEffectConfig Clone()
    {
        return (SummonEffectConfig)InternalClone();
    }
    
    /// <summary>
    /// Copies each field's current Value. Unlike the list-bearing messages, no null checks are
    /// needed, because every member is a scalar or a string.
    /// </summary>
    public SummonEffectConfigDto ToDto()
    {
        return new SummonEffectConfigDto()
        {
            HeroStatHeritageMultiplier = HeroStatHeritageMultiplier.Value,
            SecondsAlive = SecondsAlive.Value,
            CompanionAmountLimit = CompanionAmountLimit.Value,
            CompanionIcon = CompanionIcon.Value,
            CompanionName = CompanionName.Value,
            SpawnLeftSide = SpawnLeftSide.Value,
            CanAttack = CanAttack.Value,
        };
    }
    /// <summary>
    /// Builds an empty message, lets Serialize fill it from the bytes through the reader
    /// serializer, and returns its DTO form. An empty array reaches Serialize unchanged; what
    /// happens then depends on the serializer.
    /// </summary>
    public static SummonEffectConfigDto DtoFromByteArray(byte[] state)
    {
        var stream = new System.IO.MemoryStream(state);
        var serializer = new BinaryReaderSerializer(stream, false);
        var msg = new SummonEffectConfig();
        msg.Serialize(serializer);
        return msg.ToDto();
    }
}
}
namespace ClientInterface.Generated
{
    [global::ClientInterface.Internal.DtoExtension]
    public static class SummonEffectConfigDtoExtension
    {
        /// <summary>
        /// Arguments follow the constructor's parameter order exactly. Changing the constructor
        /// means updating this call in step, because the repeated float, string and bool types will
        /// not catch a reordering.
        /// </summary>
        public static SummonEffectConfig ToMessage(this SummonEffectConfigDto dto)
            => new SummonEffectConfig(

                dto.HeroStatHeritageMultiplier,
                dto.SecondsAlive,
                dto.CompanionAmountLimit,
                dto.CompanionIcon,
                dto.CompanionName,
                dto.SpawnLeftSide,
                dto.CanAttack
            );    
        /// <summary>
        /// Encodes by way of a message instance, so the bytes come from the same Serialize path
        /// that DtoFromByteArray reads back.
        /// </summary>
        public static byte[] ToByteArray(this SummonEffectConfigDto dto)
        {
            var stream = new System.IO.MemoryStream();
            var serializer = new BinaryWriterSerializer(stream, false);
            dto.ToMessage().Serialize(serializer);
            return stream.ToArray();
        }
    }
}
