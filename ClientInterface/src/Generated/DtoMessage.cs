/*
 * Defines message classes whose values live in typed field objects, each created and handed to
 * RegisterField in the parameterless constructor under a snake_case name and a running number
 * starting at 1. The typed constructors chain to that constructor and then fill each field's
 * Value. ToDto copies field values into a matching DTO, recursing into nested messages and copying
 * lists with LINQ. The static DtoFromByteArray wraps bytes in a MemoryStream, runs the message's
 * Serialize through a BinaryReaderSerializer and returns ToDto's result, while the ToByteArray
 * extensions in DtoMessageExtensions.cs drive the same Serialize with a BinaryWriterSerializer.
 */
namespace ClientInterface.Generated {

/// <summary>
/// Timestamp is a ushort field, so it holds only 0 to 65535; a caller with a larger tick count must
/// cast it down first, and an unchecked cast such as (ushort)70000 yields 4464.
/// </summary>
public class CombatSkillUsed : ClientInterface.BaseMessage {

    public ClientInterface.Int32Field UnitId { get; private set; }

    public ClientInterface.Int32Field SkillId { get; private set; }

    public ClientInterface.FloatField Cooldown { get; private set; }

    public ClientInterface.Uint16Field Timestamp { get; private set; }
    
    /// <summary>
    /// Every field property is null until this constructor runs, because the private setters are
    /// assigned nowhere else; each assignment inside RegisterField stores the property and passes
    /// that same field object on, so the property and the registered field are one instance.
    /// </summary>
    public CombatSkillUsed() {
        RegisterField(UnitId = new ClientInterface.Int32Field("unit_id", 1));
        RegisterField(SkillId = new ClientInterface.Int32Field("skill_id", 2));
        RegisterField(Cooldown = new ClientInterface.FloatField("cooldown", 3));
        RegisterField(Timestamp = new ClientInterface.Uint16Field("timestamp", 4));
    }

    /// <summary>
    /// The : this() chain is what makes the .Value assignments below work: it creates and registers
    /// the fields first, and without it each property would still be null and the first assignment
    /// would throw NullReferenceException.
    /// </summary>
    public CombatSkillUsed(
            int unitId, 
            int skillId, 
            float cooldown, 
            ushort timestamp) : this() {

        UnitId.Value = unitId;
        SkillId.Value = skillId;
        Cooldown.Value = cooldown;
        Timestamp.Value = timestamp;
    }

    /// <summary>
    /// InternalClone is inherited from the base message; the cast expects it to return an instance
    /// of this same class and would throw InvalidCastException otherwise.
    /// </summary>
    public CombatSkillUsed Clone()
    {
        return (CombatSkillUsed)InternalClone();
    }

    /// <summary>
    /// All four values are numeric value types, so the DTO receives plain copies and later changes
    /// to this message's fields do not reach it.
    /// </summary>
    public CombatSkillUsedDto ToDto()
    {
        return new CombatSkillUsedDto(){
            UnitId = UnitId.Value, 
            SkillId = SkillId.Value, 
            Cooldown = Cooldown.Value, 
            Timestamp = Timestamp.Value, 
        };
    }

    /// <summary>
    /// Decoding path: the bytes become a stream, a fresh message is passed to Serialize with a
    /// reader-side serializer, and ToDto converts it; the message itself is then discarded. A null
    /// state makes the MemoryStream constructor throw ArgumentNullException.
    /// </summary>
    public static CombatSkillUsedDto DtoFromByteArray(byte[] state) {
        var ms = new System.IO.MemoryStream(state);
        var serializer = new ClientInterface.BinaryReaderSerializer(ms, false);
        var msg = new CombatSkillUsed();
        // The message must be freshly constructed before this call so that every registered field
        // already exists when Serialize runs.
        msg.Serialize(serializer);
        return msg.ToDto();
    }
}

} // ClientInterface.Generated
namespace ClientInterface.Generated {
using System.Linq;

/// <summary>
/// Mixes scalar, string, nested message and repeated message fields; Team, SpawnIndex and Position
/// are bytes limited to 0 to 255, and SpawnDuration and Timestamp are ushort values limited to 0 to
/// 65535.
/// </summary>
public class CombatSpawnUnit : ClientInterface.BaseMessage {

    public ClientInterface.Int32Field UnitId { get; private set; }

    public ClientInterface.StringField Name { get; private set; }

    public ClientInterface.StringField Icon { get; private set; }

    public ClientInterface.StringField Frame { get; private set; }

    public ClientInterface.Uint16Field SpawnDuration { get; private set; }

    public ClientInterface.Uint16Field Timestamp { get; private set; }

    public ClientInterface.ByteField Team { get; private set; }

    public ClientInterface.ByteField SpawnIndex { get; private set; }

    public ClientInterface.ByteField Position { get; private set; }

    /// <summary>
    /// Shares its name with its element type Attributes, which is why the constructor and ToDto
    /// write this.Attributes to mean the property rather than the type.
    /// </summary>
    public ClientInterface.MessageField<Attributes> Attributes { get; private set; }

    public ClientInterface.Int32Field Level { get; private set; }

    /// <summary>
    /// Holds a list of nested CombatSkillInfo messages; ToDto and the extension ToMessage each
    /// build a new list with ToList instead of handing this one across.
    /// </summary>
    public ClientInterface.RepeatedMessageField<CombatSkillInfo> Skills { get; private set; }
    
    public CombatSpawnUnit() {
        RegisterField(UnitId = new ClientInterface.Int32Field("unit_id", 1));
        RegisterField(Name = new ClientInterface.StringField("name", 2));
        RegisterField(Icon = new ClientInterface.StringField("icon", 3));
        RegisterField(Frame = new ClientInterface.StringField("frame", 4));
        RegisterField(SpawnDuration = new ClientInterface.Uint16Field("spawn_duration", 5));
        RegisterField(Timestamp = new ClientInterface.Uint16Field("timestamp", 6));
        RegisterField(Team = new ClientInterface.ByteField("team", 7));
        RegisterField(SpawnIndex = new ClientInterface.ByteField("spawn_index", 8));
        RegisterField(Position = new ClientInterface.ByteField("position", 9));
        RegisterField(this.Attributes = new ClientInterface.MessageField<Attributes>("attributes", 10));
        RegisterField(Level = new ClientInterface.Int32Field("level", 11));
        RegisterField(Skills = new ClientInterface.RepeatedMessageField<CombatSkillInfo>("skills", 12));
    }

    /// <summary>
    /// Null attributes or skills are accepted here; ToDto later maps either one back to null rather
    /// than failing.
    /// </summary>
    public CombatSpawnUnit(
            int unitId, 
            string name, 
            string icon, 
            string frame, 
            ushort spawnDuration, 
            ushort timestamp, 
            byte team, 
            byte spawnIndex, 
            byte position, 
            global::ClientInterface.Generated.Attributes attributes, 
            int level, 
            System.Collections.Generic.List<global::ClientInterface.Generated.CombatSkillInfo> skills) : this() {

        UnitId.Value = unitId;
        Name.Value = name;
        Icon.Value = icon;
        Frame.Value = frame;
        SpawnDuration.Value = spawnDuration;
        Timestamp.Value = timestamp;
        Team.Value = team;
        SpawnIndex.Value = spawnIndex;
        Position.Value = position;
        this.Attributes.Value = attributes;
        Level.Value = level;
        Skills.Value = skills;
    }

    public CombatSpawnUnit Clone()
    {
        return (CombatSpawnUnit)InternalClone();
    }

    /// <summary>
    /// Nested values are converted recursively, Attributes through its own ToDto and each
    /// CombatSkillInfo through ToDto inside Select, with a null check on each so a missing nested
    /// value becomes null in the DTO instead of throwing. An empty Skills list becomes an empty DTO
    /// list, not null, and Select keeps the original order.
    /// </summary>
    public CombatSpawnUnitDto ToDto()
    {
        return new CombatSpawnUnitDto(){
            UnitId = UnitId.Value, 
            Name = Name.Value, 
            Icon = Icon.Value, 
            Frame = Frame.Value, 
            SpawnDuration = SpawnDuration.Value, 
            Timestamp = Timestamp.Value, 
            Team = Team.Value, 
            SpawnIndex = SpawnIndex.Value, 
            Position = Position.Value, 
            Attributes = this.Attributes.Value != null ? this.Attributes.Value.ToDto() : null, 
            Level = Level.Value, 
            Skills = Skills.Value != null ? Skills.Value.Select(v => v.ToDto()).ToList() : null, 
        };
    }

    /// <summary>
    /// Same decode sequence as the other messages; a payload whose skills come back as two entries
    /// yields a DTO with two CombatSkillInfoDto entries in the same order.
    /// </summary>
    public static CombatSpawnUnitDto DtoFromByteArray(byte[] state) {
        var ms = new System.IO.MemoryStream(state);
        var serializer = new ClientInterface.BinaryReaderSerializer(ms, false);
        var msg = new CombatSpawnUnit();
        msg.Serialize(serializer);
        return msg.ToDto();
    }
}

} // ClientInterface.Generated
namespace ClientInterface.Generated {
using System.Linq;

/// <summary>
/// Its ids are a repeated byte field, so each id here is limited to 0 to 255, unlike the int unit
/// ids in the other combat messages; ids and positions sit in separate fields and nothing in this
/// class checks that the two lists have equal length.
/// </summary>
public class CombatUnitPositions : ClientInterface.BaseMessage {

    public ClientInterface.RepeatedByteField UnitIds { get; private set; }

    public ClientInterface.RepeatedByteField Positions { get; private set; }

    public ClientInterface.Uint16Field Timestamp { get; private set; }
    
    public CombatUnitPositions() {
        RegisterField(UnitIds = new ClientInterface.RepeatedByteField("unit_ids", 1));
        RegisterField(Positions = new ClientInterface.RepeatedByteField("positions", 2));
        RegisterField(Timestamp = new ClientInterface.Uint16Field("timestamp", 3));
    }

    /// <summary>
    /// Either list may be null; ToDto then leaves the matching DTO list null.
    /// </summary>
    public CombatUnitPositions(
            System.Collections.Generic.List<byte> unitIds, 
            System.Collections.Generic.List<byte> positions, 
            ushort timestamp) : this() {

        UnitIds.Value = unitIds;
        Positions.Value = positions;
        Timestamp.Value = timestamp;
    }

    public CombatUnitPositions Clone()
    {
        return (CombatUnitPositions)InternalClone();
    }

    /// <summary>
    /// ToList always allocates a new list, so the DTO's lists can be changed without touching the
    /// field values; adding an id to the DTO's UnitIds leaves UnitIds.Value with its original
    /// count.
    /// </summary>
    public CombatUnitPositionsDto ToDto()
    {
        return new CombatUnitPositionsDto(){
            UnitIds = UnitIds.Value != null ? UnitIds.Value.ToList() : null, 
            Positions = Positions.Value != null ? Positions.Value.ToList() : null, 
            Timestamp = Timestamp.Value, 
        };
    }

    public static CombatUnitPositionsDto DtoFromByteArray(byte[] state) {
        var ms = new System.IO.MemoryStream(state);
        var serializer = new ClientInterface.BinaryReaderSerializer(ms, false);
        var msg = new CombatUnitPositions();
        msg.Serialize(serializer);
        return msg.ToDto();
    }
}

} // ClientInterface.Generated
namespace ClientInterface.Generated {

/// <summary>
/// Field numbers follow registration order: Timestamp is number 3, between Hp and MaxHp, and the
/// typed constructor's parameters repeat that order. Nothing here requires Hp to be at most MaxHp;
/// both are plain ints.
/// </summary>
public class CombatUnitStats : ClientInterface.BaseMessage {

    public ClientInterface.Int32Field UnitId { get; private set; }

    public ClientInterface.Int32Field Hp { get; private set; }

    public ClientInterface.Uint16Field Timestamp { get; private set; }

    public ClientInterface.Int32Field MaxHp { get; private set; }

    public ClientInterface.BoolField IsDamageTaken { get; private set; }
    
    public CombatUnitStats() {
        RegisterField(UnitId = new ClientInterface.Int32Field("unit_id", 1));
        RegisterField(Hp = new ClientInterface.Int32Field("hp", 2));
        RegisterField(Timestamp = new ClientInterface.Uint16Field("timestamp", 3));
        RegisterField(MaxHp = new ClientInterface.Int32Field("max_hp", 4));
        RegisterField(IsDamageTaken = new ClientInterface.BoolField("is_damage_taken", 5));
    }

    /// <summary>
    /// hp and maxHp are both int, so a positional call that swaps them still compiles; named
    /// arguments, as used by the extension ToMessage, keep them apart.
    /// </summary>
    public CombatUnitStats(
            int unitId, 
            int hp, 
            ushort timestamp, 
            int maxHp, 
            bool isDamageTaken) : this() {

        UnitId.Value = unitId;
        Hp.Value = hp;
        Timestamp.Value = timestamp;
        MaxHp.Value = maxHp;
        IsDamageTaken.Value = isDamageTaken;
    }

    public CombatUnitStats Clone()
    {
        return (CombatUnitStats)InternalClone();
    }

    public CombatUnitStatsDto ToDto()
    {
        return new CombatUnitStatsDto(){
            UnitId = UnitId.Value, 
            Hp = Hp.Value, 
            Timestamp = Timestamp.Value, 
            MaxHp = MaxHp.Value, 
            IsDamageTaken = IsDamageTaken.Value, 
        };
    }

    /// <summary>
    /// An empty or truncated array still reaches Serialize; how that case ends is decided inside
    /// BinaryReaderSerializer.
    /// </summary>
    public static CombatUnitStatsDto DtoFromByteArray(byte[] state) {
        var ms = new System.IO.MemoryStream(state);
        var serializer = new ClientInterface.BinaryReaderSerializer(ms, false);
        var msg = new CombatUnitStats();
        msg.Serialize(serializer);
        return msg.ToDto();
    }
}

} // ClientInterface.Generated
namespace ClientInterface.Generated {

/// <summary>
/// Text and Color are strings and nothing here checks them for null; Size is a byte field limited
/// to 0 to 255 and CritHappened a plain flag.
/// </summary>
public class CombatUnitText : ClientInterface.BaseMessage {

    public ClientInterface.Int32Field TargetUnitId { get; private set; }

    public ClientInterface.StringField Text { get; private set; }

    public ClientInterface.StringField Color { get; private set; }

    public ClientInterface.ByteField Size { get; private set; }

    public ClientInterface.Uint16Field Timestamp { get; private set; }

    public ClientInterface.BoolField CritHappened { get; private set; }
    
    public CombatUnitText() {
        RegisterField(TargetUnitId = new ClientInterface.Int32Field("target_unit_id", 1));
        RegisterField(Text = new ClientInterface.StringField("text", 2));
        RegisterField(Color = new ClientInterface.StringField("color", 3));
        RegisterField(Size = new ClientInterface.ByteField("size", 4));
        RegisterField(Timestamp = new ClientInterface.Uint16Field("timestamp", 5));
        RegisterField(CritHappened = new ClientInterface.BoolField("crit_happened", 6));
    }

    public CombatUnitText(
            int targetUnitId, 
            string text, 
            string color, 
            byte size, 
            ushort timestamp, 
            bool critHappened) : this() {

        TargetUnitId.Value = targetUnitId;
        Text.Value = text;
        Color.Value = color;
        Size.Value = size;
        Timestamp.Value = timestamp;
        CritHappened.Value = critHappened;
    }

    public CombatUnitText Clone()
    {
        return (CombatUnitText)InternalClone();
    }

    /// <summary>
    /// Strings reach the DTO as the same references; .NET strings are immutable, so the DTO and the
    /// message cannot alter each other's text.
    /// </summary>
    public CombatUnitTextDto ToDto()
    {
        return new CombatUnitTextDto(){
            TargetUnitId = TargetUnitId.Value, 
            Text = Text.Value, 
            Color = Color.Value, 
            Size = Size.Value, 
            Timestamp = Timestamp.Value, 
            CritHappened = CritHappened.Value, 
        };
    }

    public static CombatUnitTextDto DtoFromByteArray(byte[] state) {
        var ms = new System.IO.MemoryStream(state);
        var serializer = new ClientInterface.BinaryReaderSerializer(ms, false);
        var msg = new CombatUnitText();
        msg.Serialize(serializer);
        return msg.ToDto();
    }
}

} // ClientInterface.Generated
namespace ClientInterface.Generated {

/// <summary>
/// Smallest message in the set, with one int field numbered 1; the construct, register, fill and
/// convert steps are the same with a single value.
/// </summary>
public class CommonEffectState : ClientInterface.BaseMessage {

    public ClientInterface.Int32Field EffectStartFrameId { get; private set; }
    
    public CommonEffectState() {
        RegisterField(EffectStartFrameId = new ClientInterface.Int32Field("effect_start_frame_id", 1));
    }

    public CommonEffectState(
            int effectStartFrameId) : this() {

        EffectStartFrameId.Value = effectStartFrameId;
    }

    public CommonEffectState Clone()
    {
        return (CommonEffectState)InternalClone();
    }

    public CommonEffectStateDto ToDto()
    {
        return new CommonEffectStateDto(){
            EffectStartFrameId = EffectStartFrameId.Value, 
        };
    }

    public static CommonEffectStateDto DtoFromByteArray(byte[] state) {
        var ms = new System.IO.MemoryStream(state);
        var serializer = new ClientInterface.BinaryReaderSerializer(ms, false);
        var msg = new CommonEffectState();
        msg.Serialize(serializer);
        return msg.ToDto();
    }
}

} // ClientInterface.Generated
namespace ClientInterface.Generated {

/// <summary>
/// Pairs a name string with an enum field; HeroClass is both the property name and the enum type,
/// so this. marks the property wherever it is assigned or read.
/// </summary>
public class CreateHeroRequest : ClientInterface.BaseMessage {

    public ClientInterface.StringField Name { get; private set; }

    public ClientInterface.EnumField<HeroClass> HeroClass { get; private set; }
    
    public CreateHeroRequest() {
        RegisterField(Name = new ClientInterface.StringField("name", 1));
        RegisterField(this.HeroClass = new ClientInterface.EnumField<HeroClass>("hero_class", 2));
    }

    /// <summary>
    /// The unqualified HeroClass parameter type resolves to the enum, because a parameter type is
    /// looked up as a type and the property of that name is not one.
    /// </summary>
    public CreateHeroRequest(
            string name, 
            HeroClass heroClass) : this() {

        Name.Value = name;
        this.HeroClass.Value = heroClass;
    }

    public CreateHeroRequest Clone()
    {
        return (CreateHeroRequest)InternalClone();
    }

    public CreateHeroRequestDto ToDto()
    {
        return new CreateHeroRequestDto(){
            Name = Name.Value, 
            HeroClass = this.HeroClass.Value, 
        };
    }

    public static CreateHeroRequestDto DtoFromByteArray(byte[] state) {
        var ms = new System.IO.MemoryStream(state);
        var serializer = new ClientInterface.BinaryReaderSerializer(ms, false);
        var msg = new CreateHeroRequest();
        msg.Serialize(serializer);
        return msg.ToDto();
    }
}

} // ClientInterface.Generated
namespace ClientInterface.Generated {

/// <summary>
/// Wraps a single nested HeroPublicProfile message; a null Info survives ToDto as a null DTO
/// property, and the extension ToMessage maps it back to null.
/// </summary>
public class CreateHeroResponse : ClientInterface.BaseMessage {

    public ClientInterface.MessageField<HeroPublicProfile> Info { get; private set; }
    
    public CreateHeroResponse() {
        RegisterField(Info = new ClientInterface.MessageField<HeroPublicProfile>("info", 1));
    }

    public CreateHeroResponse(
            global::ClientInterface.Generated.HeroPublicProfile info) : this() {

        Info.Value = info;
    }

    public CreateHeroResponse Clone()
    {
        return (CreateHeroResponse)InternalClone();
    }

    public CreateHeroResponseDto ToDto()
    {
        return new CreateHeroResponseDto(){
            Info = Info.Value != null ? Info.Value.ToDto() : null, 
        };
    }

    public static CreateHeroResponseDto DtoFromByteArray(byte[] state) {
        var ms = new System.IO.MemoryStream(state);
        var serializer = new ClientInterface.BinaryReaderSerializer(ms, false);
        var msg = new CreateHeroResponse();
        msg.Serialize(serializer);
        return msg.ToDto();
    }
}

} // ClientInterface.Generated
namespace ClientInterface.Generated {
using System;

/// <summary>
/// Combines a Guid, two strings and a bool; HeroId is a value type, so neither the constructor nor
/// ToDto has a null case for it, while Name and Description may be null.
/// </summary>
public class CreateRequest : ClientInterface.BaseMessage {

    public ClientInterface.GuidField HeroId { get; private set; }

    public ClientInterface.StringField Name { get; private set; }

    public ClientInterface.StringField Description { get; private set; }

    public ClientInterface.BoolField Open { get; private set; }
    
    public CreateRequest() {
        RegisterField(HeroId = new ClientInterface.GuidField("hero_id", 1));
        RegisterField(Name = new ClientInterface.StringField("name", 2));
        RegisterField(Description = new ClientInterface.StringField("description", 3));
        RegisterField(Open = new ClientInterface.BoolField("open", 4));
    }

    public CreateRequest(
            System.Guid heroId, 
            string name, 
            string description, 
            bool open) : this() {

        HeroId.Value = heroId;
        Name.Value = name;
        Description.Value = description;
        Open.Value = open;
    }

    public CreateRequest Clone()
    {
        return (CreateRequest)InternalClone();
    }

    public CreateRequestDto ToDto()
    {
        return new CreateRequestDto(){
            HeroId = HeroId.Value, 
            Name = Name.Value, 
            Description = Description.Value, 
            Open = Open.Value, 
        };
    }

    public static CreateRequestDto DtoFromByteArray(byte[] state) {
        var ms = new System.IO.MemoryStream(state);
        var serializer = new ClientInterface.BinaryReaderSerializer(ms, false);
        var msg = new CreateRequest();
        msg.Serialize(serializer);
        return msg.ToDto();
    }
}

} // ClientInterface.Generated
namespace ClientInterface.Generated {

/// <summary>
/// Amount is a signed int, so negative amounts pass through unchanged; Type is an enum field, and
/// since a C# enum accepts any value of its underlying type, an undefined CurrencyType number is
/// not rejected here.
/// </summary>
public class CurrencyValue : ClientInterface.BaseMessage {

    public ClientInterface.EnumField<CurrencyType> Type { get; private set; }

    public ClientInterface.Int32Field Amount { get; private set; }
    
    public CurrencyValue() {
        RegisterField(Type = new ClientInterface.EnumField<CurrencyType>("type", 1));
        RegisterField(Amount = new ClientInterface.Int32Field("amount", 2));
    }

    public CurrencyValue(
            CurrencyType type, 
            int amount) : this() {

        Type.Value = type;
        Amount.Value = amount;
    }

    public CurrencyValue Clone()
    {
        return (CurrencyValue)InternalClone();
    }

    public CurrencyValueDto ToDto()
    {
        return new CurrencyValueDto(){
            Type = Type.Value, 
            Amount = Amount.Value, 
        };
    }

    public static CurrencyValueDto DtoFromByteArray(byte[] state) {
        var ms = new System.IO.MemoryStream(state);
        var serializer = new ClientInterface.BinaryReaderSerializer(ms, false);
        var msg = new CurrencyValue();
        msg.Serialize(serializer);
        return msg.ToDto();
    }
}

} // ClientInterface.Generated
namespace ClientInterface.Generated {

/// <summary>
/// Nests an AttackMultiplierValue message next to an enum and two free-form strings; the multiplier
/// is the only field that needs a null check during conversion.
/// </summary>
public class DamageEffectConfig : ClientInterface.BaseMessage {

    public ClientInterface.MessageField<AttackMultiplierValue> DamageMultiplier { get; private set; }

    public ClientInterface.EnumField<SpecialEffectType> SpecialEffect { get; private set; }

    public ClientInterface.StringField SpecialEffectData { get; private set; }

    public ClientInterface.StringField SpecialEffectSkill { get; private set; }
    
    public DamageEffectConfig() {
        RegisterField(DamageMultiplier = new ClientInterface.MessageField<AttackMultiplierValue>("damage_multiplier", 1));
        RegisterField(SpecialEffect = new ClientInterface.EnumField<SpecialEffectType>("special_effect", 2));
        RegisterField(SpecialEffectData = new ClientInterface.StringField("special_effect_data", 3));
        RegisterField(SpecialEffectSkill = new ClientInterface.StringField("special_effect_skill", 4));
    }

    public DamageEffectConfig(
            global::ClientInterface.Generated.AttackMultiplierValue damageMultiplier, 
            SpecialEffectType specialEffect, 
            string specialEffectData, 
            string specialEffectSkill) : this() {

        DamageMultiplier.Value = damageMultiplier;
        SpecialEffect.Value = specialEffect;
        SpecialEffectData.Value = specialEffectData;
        SpecialEffectSkill.Value = specialEffectSkill;
    }

    public DamageEffectConfig Clone()
    {
        return (DamageEffectConfig)InternalClone();
    }

    /// <summary>
    /// DamageMultiplier goes through its own ToDto when present; the enum and the strings are
    /// copied as they are.
    /// </summary>
    public DamageEffectConfigDto ToDto()
    {
        return new DamageEffectConfigDto(){
            DamageMultiplier = DamageMultiplier.Value != null ? DamageMultiplier.Value.ToDto() : null, 
            SpecialEffect = SpecialEffect.Value, 
            SpecialEffectData = SpecialEffectData.Value, 
            SpecialEffectSkill = SpecialEffectSkill.Value, 
        };
    }

    public static DamageEffectConfigDto DtoFromByteArray(byte[] state) {
        var ms = new System.IO.MemoryStream(state);
        var serializer = new ClientInterface.BinaryReaderSerializer(ms, false);
        var msg = new DamageEffectConfig();
        msg.Serialize(serializer);
        return msg.ToDto();
    }
}

} // ClientInterface.Generated
namespace ClientInterface.Generated {

/// <summary>
/// AmountOfTicks is an int and TickCooldown a float; nothing in this class rejects zero, negative
/// or NaN values for either.
/// </summary>
public class DamageOverTimeEffectConfig : ClientInterface.BaseMessage {

    public ClientInterface.MessageField<AttackMultiplierValue> DamageMultiplierPerTick { get; private set; }

    public ClientInterface.Int32Field AmountOfTicks { get; private set; }

    public ClientInterface.FloatField TickCooldown { get; private set; }

    public ClientInterface.StringField DotVisualId { get; private set; }

    public ClientInterface.StringField DotHitVisualId { get; private set; }
    
    public DamageOverTimeEffectConfig() {
        RegisterField(DamageMultiplierPerTick = new ClientInterface.MessageField<AttackMultiplierValue>("damage_multiplier_per_tick", 1));
        RegisterField(AmountOfTicks = new ClientInterface.Int32Field("amount_of_ticks", 2));
        RegisterField(TickCooldown = new ClientInterface.FloatField("tick_cooldown", 3));
        RegisterField(DotVisualId = new ClientInterface.StringField("dot_visual_id", 4));
        RegisterField(DotHitVisualId = new ClientInterface.StringField("dot_hit_visual_id", 5));
    }

    public DamageOverTimeEffectConfig(
            global::ClientInterface.Generated.AttackMultiplierValue damageMultiplierPerTick, 
            int amountOfTicks, 
            float tickCooldown, 
            string dotVisualId, 
            string dotHitVisualId) : this() {

        DamageMultiplierPerTick.Value = damageMultiplierPerTick;
        AmountOfTicks.Value = amountOfTicks;
        TickCooldown.Value = tickCooldown;
        DotVisualId.Value = dotVisualId;
        DotHitVisualId.Value = dotHitVisualId;
    }

    public DamageOverTimeEffectConfig Clone()
    {
        return (DamageOverTimeEffectConfig)InternalClone();
    }

    /// <summary>
    /// Of the five values only DamageMultiplierPerTick is a nested message, so it alone is
    /// null-checked and converted through ToDto.
    /// </summary>
    public DamageOverTimeEffectConfigDto ToDto()
    {
        return new DamageOverTimeEffectConfigDto(){
            DamageMultiplierPerTick = DamageMultiplierPerTick.Value != null ? DamageMultiplierPerTick.Value.ToDto() : null, 
            AmountOfTicks = AmountOfTicks.Value, 
            TickCooldown = TickCooldown.Value, 
            DotVisualId = DotVisualId.Value, 
            DotHitVisualId = DotHitVisualId.Value, 
        };
    }

    /// <summary>
    /// Identical in shape to the other decoders: stream, reader serializer, fresh message,
    /// Serialize, then ToDto.
    /// </summary>
    public static DamageOverTimeEffectConfigDto DtoFromByteArray(byte[] state) {
        var ms = new System.IO.MemoryStream(state);
        var serializer = new ClientInterface.BinaryReaderSerializer(ms, false);
        var msg = new DamageOverTimeEffectConfig();
        msg.Serialize(serializer);
        return msg.ToDto();
    }
}

} // ClientInterface.Generated
