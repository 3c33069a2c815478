/*
 * Defines plain data carriers for skills, sub-areas, summons, targeting, travel, tutorials,
 * wallets, weapons and world encounters, each marked [Serializable] and holding only
 * auto-properties. Each class has a public parameterless constructor that leaves every property at
 * its default, a Clone method, and a copy constructor that Clone calls; all but the empty
 * TownPoiDataDto also have a constructor taking every property in declaration order. The field
 * constructors store the references they are given, while the copy constructors build new lists,
 * arrays and nested objects, keeping null as null. Clone walks down through nested DTOs by calling
 * each child's own Clone, so copying a top-level object copies the whole graph below it. A
 * property added to a class must also be copied in its copy constructor, or clones leave it at its
 * default.
 */
using System.Collections.Generic;
using System.Linq;
using System;
namespace ClientInterface.Generated {
    /// <summary>
    /// Wraps a list of skill records; Clone yields a new list of new SkillInfoDto objects, so
    /// editing a clone's skills never touches the source's.
    /// </summary>
    [System.Serializable]
    public class SkillInfoContainerDto {
        public System.Collections.Generic.List<SkillInfoDto> Skills { get; set; }
        /// <summary>
        /// Keeps the caller's list itself, not a copy, so items the caller later adds or removes
        /// show up in this object too.
        /// </summary>
        public SkillInfoContainerDto(System.Collections.Generic.List<SkillInfoDto> skills) {
            Skills = skills;
        }
        public SkillInfoContainerDto() {}
        /// <summary>
        /// Delegates to the copy constructor so the copy rules live in one place; every class here
        /// repeats this pattern.
        /// </summary>
        public SkillInfoContainerDto Clone() {
            return new SkillInfoContainerDto(this);
        }
        public SkillInfoContainerDto(SkillInfoContainerDto dto) {
            // A null list stays null rather than becoming empty, and an empty list becomes a new
            // empty list; a null element throws NullReferenceException because Clone is called on
            // it.
            Skills = dto.Skills != null ? dto.Skills.Select(v => v.Clone()).ToList() : null;
        }
    }
}
namespace ClientInterface.Generated {
    /// <summary>
    /// Flat record of strings and numbers, so a field-by-field copy is already fully independent:
    /// strings cannot be changed in place, and the numbers are copied by value.
    /// </summary>
    [System.Serializable]
    public class SkillInfoDto {
        public string Name { get; set; }
        public string Description { get; set; }
        public float Cooldown { get; set; }
        public float CastTime { get; set; }
        public int Cost { get; set; }
        public int LevelRequirement { get; set; }
        public string TalentRequirement { get; set; }
        public int UpgradingAmount { get; set; }
        public int UpgradedAmount { get; set; }
        public string Icon { get; set; }
        public string Id { get; set; }
        /// <summary>
        /// Arguments bind by position, and several neighbours share a type, such as cost and
        /// levelRequirement or upgradingAmount and upgradedAmount, so swapped arguments still
        /// compile and land in the wrong property.
        /// </summary>
        public SkillInfoDto(string name, string description, float cooldown, float castTime, int cost, int levelRequirement, string talentRequirement, int upgradingAmount, int upgradedAmount, string icon, string id) {
            Name = name;
            Description = description;
            Cooldown = cooldown;
            CastTime = castTime;
            Cost = cost;
            LevelRequirement = levelRequirement;
            TalentRequirement = talentRequirement;
            UpgradingAmount = upgradingAmount;
            UpgradedAmount = upgradedAmount;
            Icon = icon;
            Id = id;
        }
        public SkillInfoDto() {}
        public SkillInfoDto Clone() {
            return new SkillInfoDto(this);
        }
        /// <summary>
        /// The source must not be null; the first member access on a null dto throws
        /// NullReferenceException.
        /// </summary>
        public SkillInfoDto(SkillInfoDto dto) {
            Name = dto.Name;
            Description = dto.Description;
            Cooldown = dto.Cooldown;
            CastTime = dto.CastTime;
            Cost = dto.Cost;
            LevelRequirement = dto.LevelRequirement;
            TalentRequirement = dto.TalentRequirement;
            UpgradingAmount = dto.UpgradingAmount;
            UpgradedAmount = dto.UpgradedAmount;
            Icon = dto.Icon;
            Id = dto.Id;
        }
    }
}
namespace ClientInterface.Generated {
    /// <summary>
    /// Holds a single count; cloning copies the int, and no range check stops it from being zero or
    /// negative.
    /// </summary>
    [System.Serializable]
    public class StackableItemInfoDto {
        public int Count { get; set; }
        public StackableItemInfoDto(int count) {
            Count = count;
        }
        public StackableItemInfoDto() {}
        public StackableItemInfoDto Clone() {
            return new StackableItemInfoDto(this);
        }
        public StackableItemInfoDto(StackableItemInfoDto dto) {
            Count = dto.Count;
        }
    }
}
namespace ClientInterface.Generated {
    /// <summary>
    /// Holds one string; the copy shares the same string instance, which cannot be changed through
    /// either object.
    /// </summary>
    [System.Serializable]
    public class StringMessageDto {
        public string Msg { get; set; }
        public StringMessageDto(string msg) {
            Msg = msg;
        }
        public StringMessageDto() {}
        public StringMessageDto Clone() {
            return new StringMessageDto(this);
        }
        public StringMessageDto(StringMessageDto dto) {
            Msg = dto.Msg;
        }
    }
}
namespace ClientInterface.Generated {
    /// <summary>
    /// Sub-area record with level bounds and two lists of string identifiers; the lists are the
    /// only parts that need copying to keep a clone independent.
    /// </summary>
    [System.Serializable]
    public class SubAreaDataDto {
        public int AreaId { get; set; }
        public int SubAreaId { get; set; }
        public string Name { get; set; }
        public System.Collections.Generic.List<string> LootTables { get; set; }
        public System.Collections.Generic.List<string> EncounterTables { get; set; }
        public int MinLevel { get; set; }
        public int MaxLevel { get; set; }
        public string LootWeightTableIdentifier { get; set; }
        public string Theme { get; set; }
        /// <summary>
        /// Both lists are stored by reference, so the caller and this object share them until Clone
        /// is used.
        /// </summary>
        public SubAreaDataDto(int areaId, int subAreaId, string name, System.Collections.Generic.List<string> lootTables, System.Collections.Generic.List<string> encounterTables, int minLevel, int maxLevel, string lootWeightTableIdentifier, string theme) {
            AreaId = areaId;
            SubAreaId = subAreaId;
            Name = name;
            LootTables = lootTables;
            EncounterTables = encounterTables;
            MinLevel = minLevel;
            MaxLevel = maxLevel;
            LootWeightTableIdentifier = lootWeightTableIdentifier;
            Theme = theme;
        }
        public SubAreaDataDto() {}
        public SubAreaDataDto Clone() {
            return new SubAreaDataDto(this);
        }
        public SubAreaDataDto(SubAreaDataDto dto) {
            AreaId = dto.AreaId;
            SubAreaId = dto.SubAreaId;
            Name = dto.Name;
            // ToList builds a new list holding the same strings; for example, adding an entry to
            // the clone's LootTables leaves the source list's count unchanged.
            LootTables = dto.LootTables != null ? dto.LootTables.ToList() : null;
            EncounterTables = dto.EncounterTables != null ? dto.EncounterTables.ToList() : null;
            MinLevel = dto.MinLevel;
            MaxLevel = dto.MaxLevel;
            LootWeightTableIdentifier = dto.LootWeightTableIdentifier;
            Theme = dto.Theme;
        }
    }
}
namespace ClientInterface.Generated {
    /// <summary>
    /// Compact sub-area summary made only of ints and strings, so its copy constructor needs no
    /// collection handling.
    /// </summary>
    [System.Serializable]
    public class SubAreaDto {
        public int Id { get; set; }
        public string Name { get; set; }
        public int LevelMin { get; set; }
        public int LevelMax { get; set; }
        public string Theme { get; set; }
        /// <summary>
        /// Nothing here checks that levelMin is not above levelMax; both are ints, so swapping them
        /// compiles without complaint.
        /// </summary>
        public SubAreaDto(int id, string name, int levelMin, int levelMax, string theme) {
            Id = id;
            Name = name;
            LevelMin = levelMin;
            LevelMax = levelMax;
            Theme = theme;
        }
        public SubAreaDto() {}
        public SubAreaDto Clone() {
            return new SubAreaDto(this);
        }
        public SubAreaDto(SubAreaDto dto) {
            Id = dto.Id;
            Name = dto.Name;
            LevelMin = dto.LevelMin;
            LevelMax = dto.LevelMax;
            Theme = dto.Theme;
        }
    }
}
namespace ClientInterface.Generated {
    /// <summary>
    /// Tree node with a key, a data string and optional child nodes of the same type.
    /// </summary>
    [System.Serializable]
    public class SummarizeProbeDto {
        public string Key { get; set; }
        public string Data { get; set; }
        public System.Collections.Generic.List<SummarizeProbeDto> Children { get; set; }
        public SummarizeProbeDto(string key, string data, System.Collections.Generic.List<SummarizeProbeDto> children) {
            Key = key;
            Data = data;
            Children = children;
        }
        public SummarizeProbeDto() {}
        public SummarizeProbeDto Clone() {
            return new SummarizeProbeDto(this);
        }
        public SummarizeProbeDto(SummarizeProbeDto dto) {
            Key = dto.Key;
            Data = dto.Data;
            // Each child's Clone runs this constructor again, copying the subtree depth-first. For
            // example, a root with two children, each holding one grandchild whose Children is
            // null, yields five new nodes and three new lists. The tree must not contain a cycle;
            // otherwise the recursion never ends and the stack overflows.
            Children = dto.Children != null ? dto.Children.Select(v => v.Clone()).ToList() : null;
        }
    }
}
namespace ClientInterface.Generated {
    /// <summary>
    /// Summon settings made of floats, strings and bools; a field-by-field copy is fully
    /// independent.
    /// </summary>
    [System.Serializable]
    public class SummonEffectConfigDto {
        public float HeroStatHeritageMultiplier { get; set; }
        public float SecondsAlive { get; set; }
        public float CompanionAmountLimit { get; set; }
        public string CompanionIcon { get; set; }
        public string CompanionName { get; set; }
        public bool SpawnLeftSide { get; set; }
        public bool CanAttack { get; set; }
        /// <summary>
        /// spawnLeftSide and canAttack are both bool, and the first three parameters are all float,
        /// so arguments passed in the wrong order still compile.
        /// </summary>
        public SummonEffectConfigDto(float heroStatHeritageMultiplier, float secondsAlive, float companionAmountLimit, string companionIcon, string companionName, bool spawnLeftSide, bool canAttack) {
            HeroStatHeritageMultiplier = heroStatHeritageMultiplier;
            SecondsAlive = secondsAlive;
            CompanionAmountLimit = companionAmountLimit;
            CompanionIcon = companionIcon;
            CompanionName = companionName;
            SpawnLeftSide = spawnLeftSide;
            CanAttack = canAttack;
        }
        public SummonEffectConfigDto() {}
        public SummonEffectConfigDto Clone() {
            return new SummonEffectConfigDto(this);
        }
        public SummonEffectConfigDto(SummonEffectConfigDto dto) {
            HeroStatHeritageMultiplier = dto.HeroStatHeritageMultiplier;
            SecondsAlive = dto.SecondsAlive;
            CompanionAmountLimit = dto.CompanionAmountLimit;
            CompanionIcon = dto.CompanionIcon;
            CompanionName = dto.CompanionName;
            SpawnLeftSide = dto.SpawnLeftSide;
            CanAttack = dto.CanAttack;
        }
    }
}
namespace ClientInterface.Generated {
    /// <summary>
    /// Records a start frame and the team of the source unit for an active summon.
    /// </summary>
    [System.Serializable]
    public class SummonEffectStateDto {
        public int EffectStartFrameId { get; set; }
        /// <summary>
        /// A byte holds 0 to 255; when an int is cast into it in an unchecked context, higher bits
        /// are dropped, so 256 becomes 0.
        /// </summary>
        public byte SourceUnitTeam { get; set; }
        public SummonEffectStateDto(int effectStartFrameId, byte sourceUnitTeam) {
            EffectStartFrameId = effectStartFrameId;
            SourceUnitTeam = sourceUnitTeam;
        }
        public SummonEffectStateDto() {}
        public SummonEffectStateDto Clone() {
            return new SummonEffectStateDto(this);
        }
        public SummonEffectStateDto(SummonEffectStateDto dto) {
            EffectStartFrameId = dto.EffectStartFrameId;
            SourceUnitTeam = dto.SourceUnitTeam;
        }
    }
}
namespace ClientInterface.Generated {
    /// <summary>
    /// One targeting step: an operation paired with an inversion flag, both copied by assignment.
    /// </summary>
    [System.Serializable]
    public class TargetingEntryDto {
        public TargetingOperation OperationType { get; set; }
        public bool Inverted { get; set; }
        public TargetingEntryDto(TargetingOperation operationType, bool inverted) {
            OperationType = operationType;
            Inverted = inverted;
        }
        public TargetingEntryDto() {}
        public TargetingEntryDto Clone() {
            return new TargetingEntryDto(this);
        }
        public TargetingEntryDto(TargetingEntryDto dto) {
            OperationType = dto.OperationType;
            Inverted = dto.Inverted;
        }
    }
}
namespace ClientInterface.Generated {
    /// <summary>
    /// Ordered list of targeting steps; Select and ToList keep element order, so a clone lists its
    /// entries in the same sequence as the source.
    /// </summary>
    [System.Serializable]
    public class TargetingDto {
        public System.Collections.Generic.List<TargetingEntryDto> Entries { get; set; }
        public TargetingDto(System.Collections.Generic.List<TargetingEntryDto> entries) {
            Entries = entries;
        }
        public TargetingDto() {}
        public TargetingDto Clone() {
            return new TargetingDto(this);
        }
        public TargetingDto(TargetingDto dto) {
            // Each entry is cloned, so flipping Inverted on the clone's entry leaves the source's
            // entry unchanged; a null element throws NullReferenceException.
            Entries = dto.Entries != null ? dto.Entries.Select(v => v.Clone()).ToList() : null;
        }
    }
}
namespace ClientInterface.Generated {
    /// <summary>
    /// Carries one DateTime; because DateTime is a struct, the copy brings over both the ticks and
    /// the Kind.
    /// </summary>
    [System.Serializable]
    public class TimeMessageDto {
        public System.DateTime Time { get; set; }
        public TimeMessageDto(System.DateTime time) {
            Time = time;
        }
        public TimeMessageDto() {}
        public TimeMessageDto Clone() {
            return new TimeMessageDto(this);
        }
        public TimeMessageDto(TimeMessageDto dto) {
            Time = dto.Time;
        }
    }
}
namespace ClientInterface.Generated {
    /// <summary>
    /// Has no properties, so Clone returns a distinct empty object; only reference comparison can
    /// tell a copy from its source.
    /// </summary>
    [System.Serializable]
    public class TownPoiDataDto {
        public TownPoiDataDto() {}
        public TownPoiDataDto Clone() {
            return new TownPoiDataDto(this);
        }
        /// <summary>
        /// Empty body because there is nothing to copy; a property added to this class needs a
        /// matching line here.
        /// </summary>
        public TownPoiDataDto(TownPoiDataDto dto) {
        }
    }
}
namespace ClientInterface.Generated {
    /// <summary>
    /// Route record combining string identifiers, a cost, a movement type and two lists of nested
    /// DTOs.
    /// </summary>
    [System.Serializable]
    public class TravelDataDto {
        public string RouteId { get; set; }
        public string SourcePoi { get; set; }
        public System.Collections.Generic.List<QuestPrerequisiteDto> Prerequisites { get; set; }
        public int Cost { get; set; }
        /// <summary>
        /// Path elements stay in list order, and the clone keeps that order because Select and
        /// ToList preserve it.
        /// </summary>
        public System.Collections.Generic.List<Vec2Dto> Path { get; set; }
        public string Title { get; set; }
        public string SubTitle { get; set; }
        public PathMovementType PathType { get; set; }
        /// <summary>
        /// Both lists are stored by reference, so the caller and this object share them until Clone
        /// is used.
        /// </summary>
        public TravelDataDto(string routeId, string sourcePoi, System.Collections.Generic.List<QuestPrerequisiteDto> prerequisites, int cost, System.Collections.Generic.List<Vec2Dto> path, string title, string subTitle, PathMovementType pathType) {
            RouteId = routeId;
            SourcePoi = sourcePoi;
            Prerequisites = prerequisites;
            Cost = cost;
            Path = path;
            Title = title;
            SubTitle = subTitle;
            PathType = pathType;
        }
        public TravelDataDto() {}
        public TravelDataDto Clone() {
            return new TravelDataDto(this);
        }
        public TravelDataDto(TravelDataDto dto) {
            RouteId = dto.RouteId;
            SourcePoi = dto.SourcePoi;
            // Each prerequisite is copied through its own Clone; a null list stays null, and a
            // null element throws NullReferenceException.
            Prerequisites = dto.Prerequisites != null ? dto.Prerequisites.Select(v => v.Clone()).ToList() : null;
            Cost = dto.Cost;
            // Path points are copied one by one through their Clone, so the new list holds new
            // point objects, not the source's.
            Path = dto.Path != null ? dto.Path.Select(v => v.Clone()).ToList() : null;
            Title = dto.Title;
            SubTitle = dto.SubTitle;
            PathType = dto.PathType;
        }
    }
}
namespace ClientInterface.Generated {
    /// <summary>
    /// Holds the routes for one point; cloning reaches two levels down, from this list to each
    /// TravelDataDto and then to that route's prerequisites and path points.
    /// </summary>
    [System.Serializable]
    public class TravelPoiDataDto {
        public System.Collections.Generic.List<TravelDataDto> TravelData { get; set; }
        public TravelPoiDataDto(System.Collections.Generic.List<TravelDataDto> travelData) {
            TravelData = travelData;
        }
        public TravelPoiDataDto() {}
        public TravelPoiDataDto Clone() {
            return new TravelPoiDataDto(this);
        }
        public TravelPoiDataDto(TravelPoiDataDto dto) {
            // A null TravelData stays null; an empty list becomes a new empty list.
            TravelData = dto.TravelData != null ? dto.TravelData.Select(v => v.Clone()).ToList() : null;
        }
    }
}
namespace ClientInterface.Generated {
    /// <summary>
    /// Same shape as TutorialProgressDto but a separate type; this document contains no conversion
    /// between the two.
    /// </summary>
    [System.Serializable]
    public class TutorialDataDto {
        public string Key { get; set; }
        public int Progress { get; set; }
        public bool Completed { get; set; }
        public TutorialDataDto(string key, int progress, bool completed) {
            Key = key;
            Progress = progress;
            Completed = completed;
        }
        public TutorialDataDto() {}
        public TutorialDataDto Clone() {
            return new TutorialDataDto(this);
        }
        /// <summary>
        /// All three members are immutable values or strings, so the copy shares no state that
        /// could be changed.
        /// </summary>
        public TutorialDataDto(TutorialDataDto dto) {
            Key = dto.Key;
            Progress = dto.Progress;
            Completed = dto.Completed;
        }
    }
}
namespace ClientInterface.Generated {
    /// <summary>
    /// Key, progress count and completion flag; nothing here ties Completed to any particular
    /// Progress value.
    /// </summary>
    [System.Serializable]
    public class TutorialProgressDto {
        public string Key { get; set; }
        public int Progress { get; set; }
        public bool Completed { get; set; }
        public TutorialProgressDto(string key, int progress, bool completed) {
            Key = key;
            Progress = progress;
            Completed = completed;
        }
        public TutorialProgressDto() {}
        public TutorialProgressDto Clone() {
            return new TutorialProgressDto(this);
        }
        public TutorialProgressDto(TutorialProgressDto dto) {
            Key = dto.Key;
            Progress = dto.Progress;
            Completed = dto.Completed;
        }
    }
}
namespace ClientInterface.Generated {
    /// <summary>
    /// A tutorial condition keyed by a string and carrying string, int and byte-array payload
    /// slots, any of which may be left at its default.
    /// </summary>
    [System.Serializable]
    public class TutorialRequirementDto {
        public string Key { get; set; }
        public string StringData { get; set; }
        public int IntData { get; set; }
        public byte[] BytesData { get; set; }
        public TutorialRequirementDto(string key, string stringData, int intData, byte[] bytesData) {
            Key = key;
            StringData = stringData;
            IntData = intData;
            // Stores the caller's array, so writes the caller makes to those bytes afterwards show
            // through this object.
            BytesData = bytesData;
        }
        public TutorialRequirementDto() {}
        public TutorialRequirementDto Clone() {
            return new TutorialRequirementDto(this);
        }
        public TutorialRequirementDto(TutorialRequirementDto dto) {
            Key = dto.Key;
            StringData = dto.StringData;
            IntData = dto.IntData;
            // ToArray copies the bytes into a new array, so writing bytesClone[0] leaves the
            // source's first byte as it was; null stays null, and an empty array becomes a new
            // empty array.
            BytesData = dto.BytesData != null ? dto.BytesData.ToArray() : null;
        }
    }
}
namespace ClientInterface.Generated {
    /// <summary>
    /// List of currency entries; Clone gives new entry objects through each element's Clone.
    /// </summary>
    [System.Serializable]
    public class WalletDataDto {
        public System.Collections.Generic.List<CurrencyValueDto> CurrencyValues { get; set; }
        public WalletDataDto(System.Collections.Generic.List<CurrencyValueDto> currencyValues) {
            CurrencyValues = currencyValues;
        }
        public WalletDataDto() {}
        public WalletDataDto Clone() {
            return new WalletDataDto(this);
        }
        public WalletDataDto(WalletDataDto dto) {
            // A null list stays null, and a null element throws NullReferenceException when Clone
            // is called on it.
            CurrencyValues = dto.CurrencyValues != null ? dto.CurrencyValues.Select(v => v.Clone()).ToList() : null;
        }
    }
}
namespace ClientInterface.Generated {
    /// <summary>
    /// Damage bounds, speed and weapon type; nothing here checks that DamageMin is not above
    /// DamageMax.
    /// </summary>
    [System.Serializable]
    public class WeaponStatsDto {
        public int DamageMin { get; set; }
        public int DamageMax { get; set; }
        public float Speed { get; set; }
        public WeaponType WeaponType { get; set; }
        public WeaponStatsDto(int damageMin, int damageMax, float speed, WeaponType weaponType) {
            DamageMin = damageMin;
            DamageMax = damageMax;
            Speed = speed;
            WeaponType = weaponType;
        }
        public WeaponStatsDto() {}
        public WeaponStatsDto Clone() {
            return new WeaponStatsDto(this);
        }
        public WeaponStatsDto(WeaponStatsDto dto) {
            DamageMin = dto.DamageMin;
            DamageMax = dto.DamageMax;
            Speed = dto.Speed;
            WeaponType = dto.WeaponType;
        }
    }
}
namespace ClientInterface.Generated {
    /// <summary>
    /// Holds its weapon type as a plain int, while WeaponStatsDto holds a WeaponType, so moving a
    /// value between the two goes through different types.
    /// </summary>
    [System.Serializable]
    public class WeaponValueDto {
        public int WeaponType { get; set; }
        public float WeaponSpeedMin { get; set; }
        public float WeaponSpeedMax { get; set; }
        /// <summary>
        /// weaponSpeedMin and weaponSpeedMax are both float, and no check keeps min at or below
        /// max.
        /// </summary>
        public WeaponValueDto(int weaponType, float weaponSpeedMin, float weaponSpeedMax) {
            WeaponType = weaponType;
            WeaponSpeedMin = weaponSpeedMin;
            WeaponSpeedMax = weaponSpeedMax;
        }
        public WeaponValueDto() {}
        public WeaponValueDto Clone() {
            return new WeaponValueDto(this);
        }
        public WeaponValueDto(WeaponValueDto dto) {
            WeaponType = dto.WeaponType;
            WeaponSpeedMin = dto.WeaponSpeedMin;
            WeaponSpeedMax = dto.WeaponSpeedMax;
        }
    }
}
namespace ClientInterface.Generated {
    /// <summary>
    /// Pairs an encounter's info with its retry cooldown and a slain flag; either nested object may
    /// be null.
    /// </summary>
    [System.Serializable]
    public class WorldEncounterCollectedDataDto {
        public WorldEncounterInfoDto Info { get; set; }
        public WorldEncounterRetryCooldownDto RetryInfo { get; set; }
        public bool IsSlain { get; set; }
        public WorldEncounterCollectedDataDto(WorldEncounterInfoDto info, WorldEncounterRetryCooldownDto retryInfo, bool isSlain) {
            Info = info;
            RetryInfo = retryInfo;
            IsSlain = isSlain;
        }
        public WorldEncounterCollectedDataDto() {}
        public WorldEncounterCollectedDataDto Clone() {
            return new WorldEncounterCollectedDataDto(this);
        }
        public WorldEncounterCollectedDataDto(WorldEncounterCollectedDataDto dto) {
            // Nested objects are cloned only when present, so a missing Info or RetryInfo stays
            // null in the copy instead of throwing.
            Info = dto.Info != null ? dto.Info.Clone() : null;
            RetryInfo = dto.RetryInfo != null ? dto.RetryInfo.Clone() : null;
            IsSlain = dto.IsSlain;
        }
    }
}
namespace ClientInterface.Generated {
    /// <summary>
    /// Largest aggregate here: zones, areas, sub-areas, base attributes, a power curve, mobs,
    /// encounters and encounter tables; Clone copies every list and nested object it holds.
    /// </summary>
    [System.Serializable]
    public class WorldEncounterDataDto {
        public System.Collections.Generic.List<ZoneDataDto> ZoneData { get; set; }
        public System.Collections.Generic.List<AreaDataDto> AreaData { get; set; }
        public System.Collections.Generic.List<SubAreaDataDto> SubAreaData { get; set; }
        public AttributesDto BaseAttributes { get; set; }
        public System.Collections.Generic.List<float> PowerCurve { get; set; }
        public System.Collections.Generic.List<CombatMobDataDto> Mobs { get; set; }
        public System.Collections.Generic.List<CombatEncounterDataDto> Encounters { get; set; }
        public System.Collections.Generic.List<EncounterTableDataDto> EncounterTables { get; set; }
        /// <summary>
        /// All eight values are stored by reference, so the new object shares every list and the
        /// attributes object with the caller.
        /// </summary>
        public WorldEncounterDataDto(System.Collections.Generic.List<ZoneDataDto> zoneData, System.Collections.Generic.List<AreaDataDto> areaData, System.Collections.Generic.List<SubAreaDataDto> subAreaData, AttributesDto baseAttributes, System.Collections.Generic.List<float> powerCurve, System.Collections.Generic.List<CombatMobDataDto> mobs, System.Collections.Generic.List<CombatEncounterDataDto> encounters, System.Collections.Generic.List<EncounterTableDataDto> encounterTables) {
            ZoneData = zoneData;
            AreaData = areaData;
            SubAreaData = subAreaData;
            BaseAttributes = baseAttributes;
            PowerCurve = powerCurve;
            Mobs = mobs;
            Encounters = encounters;
            EncounterTables = encounterTables;
        }
        public WorldEncounterDataDto() {}
        public WorldEncounterDataDto Clone() {
            return new WorldEncounterDataDto(this);
        }
        public WorldEncounterDataDto(WorldEncounterDataDto dto) {
            ZoneData = dto.ZoneData != null ? dto.ZoneData.Select(v => v.Clone()).ToList() : null;
            AreaData = dto.AreaData != null ? dto.AreaData.Select(v => v.Clone()).ToList() : null;
            // Each SubAreaDataDto clone in turn makes new LootTables and EncounterTables lists, as
            // its own copy constructor does.
            SubAreaData = dto.SubAreaData != null ? dto.SubAreaData.Select(v => v.Clone()).ToList() : null;
            // A null BaseAttributes stays null; otherwise the attributes object is copied through
            // its own Clone.
            BaseAttributes = dto.BaseAttributes != null ? dto.BaseAttributes.Clone() : null;
            // ToList is enough for float values: the new list shares nothing with the source, so
            // changing clone.PowerCurve[0] leaves the source's first point as it was.
            PowerCurve = dto.PowerCurve != null ? dto.PowerCurve.ToList() : null;
            Mobs = dto.Mobs != null ? dto.Mobs.Select(v => v.Clone()).ToList() : null;
            Encounters = dto.Encounters != null ? dto.Encounters.Select(v => v.Clone()).ToList() : null;
            EncounterTables = dto.EncounterTables != null ? dto.EncounterTables.Select(v => v.Clone()).ToList() : null;
        }
    }
}
namespace ClientInterface.Generated {
    /// <summary>
    /// One live encounter instance: an id, a despawn time and four nested configuration objects,
    /// any of which may be null.
    /// </summary>
    [System.Serializable]
    public class WorldEncounterInfoDto {
        public System.Guid Id { get; set; }
        public System.DateTime DespawnTime { get; set; }
        public WorldEncounterDto Encounter { get; set; }
        public WorldEncounterSpawnDto Spawn { get; set; }
        public WorldEncounterScheduleDto Schedule { get; set; }
        public PathDto Path { get; set; }
        public WorldEncounterInfoDto(System.Guid id, System.DateTime despawnTime, WorldEncounterDto encounter, WorldEncounterSpawnDto spawn, WorldEncounterScheduleDto schedule, PathDto path) {
            Id = id;
            DespawnTime = despawnTime;
            Encounter = encounter;
            Spawn = spawn;
            Schedule = schedule;
            Path = path;
        }
        public WorldEncounterInfoDto() {}
        public WorldEncounterInfoDto Clone() {
            return new WorldEncounterInfoDto(this);
        }
        public WorldEncounterInfoDto(WorldEncounterInfoDto dto) {
            // Guid and DateTime are structs, so plain assignment already gives the copy its own
            // values.
            Id = dto.Id;
            DespawnTime = dto.DespawnTime;
            // Each of the four nested objects is cloned only when non-null, so the copy keeps the
            // same pattern of missing parts as the source.
            Encounter = dto.Encounter != null ? dto.Encounter.Clone() : null;
            Spawn = dto.Spawn != null ? dto.Spawn.Clone() : null;
            Schedule = dto.Schedule != null ? dto.Schedule.Clone() : null;
            Path = dto.Path != null ? dto.Path.Clone() : null;
        }
    }
}
namespace ClientInterface.Generated {
    /// <summary>
    /// Encounter definition with display fields, level, cooldown, weight and two lists of string
    /// identifiers.
    /// </summary>
    [System.Serializable]
    public class WorldEncounterDto {
        public string Id { get; set; }
        public string Icon { get; set; }
        public string Name { get; set; }
        public int Level { get; set; }
        public string Description { get; set; }
        public int AttemptCooldown { get; set; }
        public string LootWeightTable { get; set; }
        public System.Collections.Generic.List<string> MobIds { get; set; }
        public int Weight { get; set; }
        public string Frame { get; set; }
        public string FrameColor { get; set; }
        public System.Collections.Generic.List<string> LootTables { get; set; }
        /// <summary>
        /// Twelve positional parameters, many of them strings or ints, so arguments given in the
        /// wrong order still compile.
        /// </summary>
        public WorldEncounterDto(string id, string icon, string name, int level, string description, int attemptCooldown, string lootWeightTable, System.Collections.Generic.List<string> mobIds, int weight, string frame, string frameColor, System.Collections.Generic.List<string> lootTables) {
            Id = id;
            Icon = icon;
            Name = name;
            Level = level;
            Description = description;
            AttemptCooldown = attemptCooldown;
            LootWeightTable = lootWeightTable;
            MobIds = mobIds;
            Weight = weight;
            Frame = frame;
            FrameColor = frameColor;
            LootTables = lootTables;
        }
        public WorldEncounterDto() {}
        public WorldEncounterDto Clone() {
            return new WorldEncounterDto(this);
        }
        public WorldEncounterDto(WorldEncounterDto dto) {
            Id = dto.Id;
            Icon = dto.Icon;
            Name = dto.Name;
            Level = dto.Level;
            Description = dto.Description;
            AttemptCooldown = dto.AttemptCooldown;
            LootWeightTable = dto.LootWeightTable;
            // MobIds and LootTables become new lists of the same strings, so adding or removing
            // ids on the clone leaves the source's lists as they were.
            MobIds = dto.MobIds != null ? dto.MobIds.ToList() : null;
            Weight = dto.Weight;
            Frame = dto.Frame;
            FrameColor = dto.FrameColor;
            LootTables = dto.LootTables != null ? dto.LootTables.ToList() : null;
        }
    }
}
namespace ClientInterface.Generated {
    /// <summary>
    /// Links an id to the time when a retry becomes possible; both are structs, so the copy is
    /// fully independent.
    /// </summary>
    [System.Serializable]
    public class WorldEncounterRetryCooldownDto {
        public System.Guid Id { get; set; }
        public System.DateTime CooldownTime { get; set; }
        public WorldEncounterRetryCooldownDto(System.Guid id, System.DateTime cooldownTime) {
            Id = id;
            CooldownTime = cooldownTime;
        }
        public WorldEncounterRetryCooldownDto() {}
        public WorldEncounterRetryCooldownDto Clone() {
            return new WorldEncounterRetryCooldownDto(this);
        }
        public WorldEncounterRetryCooldownDto(WorldEncounterRetryCooldownDto dto) {
            Id = dto.Id;
            CooldownTime = dto.CooldownTime;
        }
    }
}
namespace ClientInterface.Generated {
    /// <summary>
    /// Spawn and despawn timers plus a list of spawn identifiers; no check keeps SpawnTimerMin at
    /// or below SpawnTimerMax.
    /// </summary>
    [System.Serializable]
    public class WorldEncounterScheduleDto {
        public string Id { get; set; }
        public int SpawnTimerMin { get; set; }
        public int SpawnTimerMax { get; set; }
        public int DespawnTimer { get; set; }
        public int DespawnTimerKilled { get; set; }
        public System.Collections.Generic.List<string> MobEncounterSpawns { get; set; }
        /// <summary>
        /// The spawn list is stored by reference, so the caller and this object share it until
        /// Clone is used.
        /// </summary>
        public WorldEncounterScheduleDto(string id, int spawnTimerMin, int spawnTimerMax, int despawnTimer, int despawnTimerKilled, System.Collections.Generic.List<string> mobEncounterSpawns) {
            Id = id;
            SpawnTimerMin = spawnTimerMin;
            SpawnTimerMax = spawnTimerMax;
            DespawnTimer = despawnTimer;
            DespawnTimerKilled = despawnTimerKilled;
            MobEncounterSpawns = mobEncounterSpawns;
        }
        public WorldEncounterScheduleDto() {}
        public WorldEncounterScheduleDto Clone() {
            return new WorldEncounterScheduleDto(this);
        }
        public WorldEncounterScheduleDto(WorldEncounterScheduleDto dto) {
            Id = dto.Id;
            SpawnTimerMin = dto.SpawnTimerMin;
            SpawnTimerMax = dto.SpawnTimerMax;
            DespawnTimer = dto.DespawnTimer;
            DespawnTimerKilled = dto.DespawnTimerKilled;
            // ToList gives the clone its own list of the same strings; a null list stays null.
            MobEncounterSpawns = dto.MobEncounterSpawns != null ? dto.MobEncounterSpawns.ToList() : null;
        }
    }
}
