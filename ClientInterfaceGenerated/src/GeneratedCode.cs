namespace ClientInterface.Generated
{
  // DO NOT EDIT. THIS CODE IS GENERATED.
  [System.Serializable]
  public class DynamicQuestMobQueryResponseDto
  {
    public System.Collections.Generic.List<CombatMobDataDto> Mobs { get; set; }

    public System.Collections.Generic.List<ItemDto> QuestItems { get; set; }


    public DynamicQuestMobQueryResponseDto(System.Collections.Generic.List<CombatMobDataDto> mobs, System.Collections.Generic.List<ItemDto> questItems)
    {
      this.Mobs = mobs;
      this.QuestItems = questItems;
    }

    public DynamicQuestMobQueryResponseDto() { }

    public DynamicQuestMobQueryResponseDto(DynamicQuestMobQueryResponseDto dto)
    {
      this.Mobs = dto.Mobs != null ? new System.Collections.Generic.List<CombatMobDataDto>(System.Linq.Enumerable.Select(dto.Mobs, v => v.Clone())) : null;
      this.QuestItems = dto.QuestItems != null ? new System.Collections.Generic.List<ItemDto>(System.Linq.Enumerable.Select(dto.QuestItems, v => v.Clone())) : null;
    }

    public DynamicQuestMobQueryResponseDto Clone() => new DynamicQuestMobQueryResponseDto(this);
  }

  // DO NOT EDIT. THIS CODE IS GENERATED.
  [System.Serializable]
  public class DynamicQuestsInfoDto
  {
    public int ZoneId { get; set; }

    public string Poi { get; set; }

    public System.Collections.Generic.List<AreaPairDto> Areas { get; set; }

    public System.Collections.Generic.List<QuestPrerequisiteDto> Filter { get; set; }

    public System.Collections.Generic.List<float> DifficultyWeight { get; set; }

    public int TimeLimit { get; set; }

    public System.Collections.Generic.List<QuestType> Types { get; set; }

    public int Weight { get; set; }


    public DynamicQuestsInfoDto(int zoneId, string poi, System.Collections.Generic.List<AreaPairDto> areas, System.Collections.Generic.List<QuestPrerequisiteDto> filter, System.Collections.Generic.List<float> difficultyWeight, int timeLimit, System.Collections.Generic.List<QuestType> types, int weight)
    {
      this.ZoneId = zoneId;
      this.Poi = poi;
      this.Areas = areas;
      this.Filter = filter;
      this.DifficultyWeight = difficultyWeight;
      this.TimeLimit = timeLimit;
      this.Types = types;
      this.Weight = weight;
    }

    public DynamicQuestsInfoDto() { }

    public DynamicQuestsInfoDto(DynamicQuestsInfoDto dto)
    {
      this.ZoneId = dto.ZoneId;
      this.Poi = dto.Poi;
      this.Areas = dto.Areas != null ? new System.Collections.Generic.List<AreaPairDto>(System.Linq.Enumerable.Select(dto.Areas, v => v.Clone())) : null;
      this.Filter = dto.Filter != null ? new System.Collections.Generic.List<QuestPrerequisiteDto>(System.Linq.Enumerable.Select(dto.Filter, v => v.Clone())) : null;
      this.DifficultyWeight = dto.DifficultyWeight != null ? new System.Collections.Generic.List<float>(dto.DifficultyWeight) : null;
      this.TimeLimit = dto.TimeLimit;
      this.Types = dto.Types != null ? new System.Collections.Generic.List<QuestType>(dto.Types) : null;
      this.Weight = dto.Weight;
    }

    public DynamicQuestsInfoDto Clone() => new DynamicQuestsInfoDto(this);
  }

  // DO NOT EDIT. THIS CODE IS GENERATED.
  [System.Serializable]
  public class DynamicQuestStateDto
  {
    public int ZoneId { get; set; }

    public System.DateTime LastSpawn { get; set; }

    public System.DateTime NextSpawn { get; set; }


    public DynamicQuestStateDto(int zoneId, System.DateTime lastSpawn, System.DateTime nextSpawn)
    {
      this.ZoneId = zoneId;
      this.LastSpawn = lastSpawn;
      this.NextSpawn = nextSpawn;
    }

    public DynamicQuestStateDto() { }

    public DynamicQuestStateDto(DynamicQuestStateDto dto)
    {
      this.ZoneId = dto.ZoneId;
      this.LastSpawn = dto.LastSpawn;
      this.NextSpawn = dto.NextSpawn;
    }

    public DynamicQuestStateDto Clone() => new DynamicQuestStateDto(this);
  }

  // DO NOT EDIT. THIS CODE IS GENERATED.
  [System.Serializable]
  public class DynamicQuestZoneInfoDto
  {
    public int ZoneId { get; set; }

    public int RespawnTime { get; set; }

    public int ExpireTime { get; set; }


    public DynamicQuestZoneInfoDto(int zoneId, int respawnTime, int expireTime)
    {
      this.ZoneId = zoneId;
      this.RespawnTime = respawnTime;
      this.ExpireTime = expireTime;
    }

    public DynamicQuestZoneInfoDto() { }

    public DynamicQuestZoneInfoDto(DynamicQuestZoneInfoDto dto)
    {
      this.ZoneId = dto.ZoneId;
      this.RespawnTime = dto.RespawnTime;
      this.ExpireTime = dto.ExpireTime;
    }

    public DynamicQuestZoneInfoDto Clone() => new DynamicQuestZoneInfoDto(this);
  }

  // DO NOT EDIT. THIS CODE IS GENERATED.
  [System.Serializable]
  public class EffectDataDto
  {
    public string Id { get; set; }

    public EffectType Type { get; set; }

    public byte[] EffectUniqueData { get; set; }

    public string Description { get; set; }


    public EffectDataDto(string id, EffectType type, byte[] effectUniqueData, string description)
    {
      this.Id = id;
      this.Type = type;
      this.EffectUniqueData = effectUniqueData;
      this.Description = description;
    }

    public EffectDataDto() { }

    public EffectDataDto(EffectDataDto dto)
    {
      this.Id = dto.Id;
      this.Type = dto.Type;
      this.EffectUniqueData = dto.EffectUniqueData != null ? new System.Collections.Generic.List<byte>(dto.EffectUniqueData).ToArray() : null;
      this.Description = dto.Description;
    }

    public EffectDataDto Clone() => new EffectDataDto(this);
  }

  // DO NOT EDIT. THIS CODE IS GENERATED.
  [System.Serializable]
  public class EmptyEffectStateDto
  {

    public EmptyEffectStateDto() { }

    public EmptyEffectStateDto(EmptyEffectStateDto dto)
    {
    }

    public EmptyEffectStateDto Clone() => new EmptyEffectStateDto(this);
  }

  // DO NOT EDIT. THIS CODE IS GENERATED.
  [System.Serializable]
  public class EmptyMessageDto
  {

    public EmptyMessageDto() { }

    public EmptyMessageDto(EmptyMessageDto dto)
    {
    }

    public EmptyMessageDto Clone() => new EmptyMessageDto(this);
  }

  // DO NOT EDIT. THIS CODE IS GENERATED.
  [System.Serializable]
  public class EncounterTableDataDto
  {
    public string TableId { get; set; }

    public System.Collections.Generic.List<AreaEncounterDataDto> Encounters { get; set; }


    public EncounterTableDataDto(string tableId, System.Collections.Generic.List<AreaEncounterDataDto> encounters)
    {
      this.TableId = tableId;
      this.Encounters = encounters;
    }

    public EncounterTableDataDto() { }

    public EncounterTableDataDto(EncounterTableDataDto dto)
    {
      this.TableId = dto.TableId;
      this.Encounters = dto.Encounters != null ? new System.Collections.Generic.List<AreaEncounterDataDto>(System.Linq.Enumerable.Select(dto.Encounters, v => v.Clone())) : null;
    }

    public EncounterTableDataDto Clone() => new EncounterTableDataDto(this);
  }

  // DO NOT EDIT. THIS CODE IS GENERATED.
  [System.Serializable]
  public class EnqueuedEncounterDto
  {
    public System.Guid EncounterId { get; set; }

    public string Id { get; set; }

    public int Level { get; set; }

    public string LootWeightTable { get; set; }

    public System.Collections.Generic.List<string> LootTables { get; set; }


    public EnqueuedEncounterDto(System.Guid encounterId, string id, int level, string lootWeightTable, System.Collections.Generic.List<string> lootTables)
    {
      this.EncounterId = encounterId;
      this.Id = id;
      this.Level = level;
      this.LootWeightTable = lootWeightTable;
      this.LootTables = lootTables;
    }

    public EnqueuedEncounterDto() { }

    public EnqueuedEncounterDto(EnqueuedEncounterDto dto)
    {
      this.EncounterId = dto.EncounterId;
      this.Id = dto.Id;
      this.Level = dto.Level;
      this.LootWeightTable = dto.LootWeightTable;
      this.LootTables = dto.LootTables != null ? new System.Collections.Generic.List<string>(dto.LootTables) : null;
    }

    public EnqueuedEncounterDto Clone() => new EnqueuedEncounterDto(this);
  }

  // DO NOT EDIT. THIS CODE IS GENERATED.
  [System.Serializable]
  public class EraserProbeDto
  {
    public string Key { get; set; }

    public string Data { get; set; }

    public System.Collections.Generic.List<EraserProbeDto> Children { get; set; }


    public EraserProbeDto(string key, string data, System.Collections.Generic.List<EraserProbeDto> children)
    {
      this.Key = key;
      this.Data = data;
      this.Children = children;
    }

    public EraserProbeDto() { }

    public EraserProbeDto(EraserProbeDto dto)
    {
      this.Key = dto.Key;
      this.Data = dto.Data;
      this.Children = dto.Children != null ? new System.Collections.Generic.List<EraserProbeDto>(System.Linq.Enumerable.Select(dto.Children, v => v.Clone())) : null;
    }

    public EraserProbeDto Clone() => new EraserProbeDto(this);
  }

  // DO NOT EDIT. THIS CODE IS GENERATED.
  [System.Serializable]
  public class FlattenedEncounterDataDto
  {
    public string EncounterId { get; set; }

    public System.Collections.Generic.List<CombatMobDataDto> Mobs { get; set; }

    public int MinLevel { get; set; }

    public int MaxLevel { get; set; }

    public System.Collections.Generic.List<string> LootTables { get; set; }

    public string LootWeightTableIdentifier { get; set; }


    public FlattenedEncounterDataDto(string encounterId, System.Collections.Generic.List<CombatMobDataDto> mobs, int minLevel, int maxLevel, System.Collections.Generic.List<string> lootTables, string lootWeightTableIdentifier)
    {
      this.EncounterId = encounterId;
      this.Mobs = mobs;
      this.MinLevel = minLevel;
      this.MaxLevel = maxLevel;
      this.LootTables = lootTables;
      this.LootWeightTableIdentifier = lootWeightTableIdentifier;
    }

    public FlattenedEncounterDataDto() { }

    public FlattenedEncounterDataDto(FlattenedEncounterDataDto dto)
    {
      this.EncounterId = dto.EncounterId;
      this.Mobs = dto.Mobs != null ? new System.Collections.Generic.List<CombatMobDataDto>(System.Linq.Enumerable.Select(dto.Mobs, v => v.Clone())) : null;
      this.MinLevel = dto.MinLevel;
      this.MaxLevel = dto.MaxLevel;
      this.LootTables = dto.LootTables != null ? new System.Collections.Generic.List<string>(dto.LootTables) : null;
      this.LootWeightTableIdentifier = dto.LootWeightTableIdentifier;
    }

    public FlattenedEncounterDataDto Clone() => new FlattenedEncounterDataDto(this);
  }

  // DO NOT EDIT. THIS CODE IS GENERATED.
  [System.Serializable]
  public class GearItemInfoDto
  {
    public ItemSlot ItemSlot { get; set; }

    public AttributesDto Attributes { get; set; }

    public int Seed { get; set; }

    public int Version { get; set; }

    public int LevelRequirement { get; set; }


    public GearItemInfoDto(ItemSlot itemSlot, AttributesDto attributes, int seed, int version, int levelRequirement)
    {
      this.ItemSlot = itemSlot;
      this.Attributes = attributes;
      this.Seed = seed;
      this.Version = version;
      this.LevelRequirement = levelRequirement;
    }

    public GearItemInfoDto() { }

    public GearItemInfoDto(GearItemInfoDto dto)
    {
      this.ItemSlot = dto.ItemSlot;
      this.Attributes = dto.Attributes != null ? dto.Attributes.Clone() : null;
      this.Seed = dto.Seed;
      this.Version = dto.Version;
      this.LevelRequirement = dto.LevelRequirement;
    }

    public GearItemInfoDto Clone() => new GearItemInfoDto(this);
  }

  // DO NOT EDIT. THIS CODE IS GENERATED.
  [System.Serializable]
  public class GetGuildInfoRequestDto
  {
    public System.Guid GuildId { get; set; }


    public GetGuildInfoRequestDto(System.Guid guildId)
    {
      this.GuildId = guildId;
    }

    public GetGuildInfoRequestDto() { }

    public GetGuildInfoRequestDto(GetGuildInfoRequestDto dto)
    {
      this.GuildId = dto.GuildId;
    }

    public GetGuildInfoRequestDto Clone() => new GetGuildInfoRequestDto(this);
  }

  // DO NOT EDIT. THIS CODE IS GENERATED.
  [System.Serializable]
  public class GetGuildInfoResponseDto
  {
    public GuildInfoDto GuildInfo { get; set; }


    public GetGuildInfoResponseDto(GuildInfoDto guildInfo)
    {
      this.GuildInfo = guildInfo;
    }

    public GetGuildInfoResponseDto() { }

    public GetGuildInfoResponseDto(GetGuildInfoResponseDto dto)
    {
      this.GuildInfo = dto.GuildInfo != null ? dto.GuildInfo.Clone() : null;
    }

    public GetGuildInfoResponseDto Clone() => new GetGuildInfoResponseDto(this);
  }

  // DO NOT EDIT. THIS CODE IS GENERATED.
  [System.Serializable]
  public class GuidMessageDto
  {
    public System.Guid Id { get; set; }


    public GuidMessageDto(System.Guid id)
    {
      this.Id = id;
    }

    public GuidMessageDto() { }

    public GuidMessageDto(GuidMessageDto dto)
    {
      this.Id = dto.Id;
    }

    public GuidMessageDto Clone() => new GuidMessageDto(this);
  }

  // DO NOT EDIT. THIS CODE IS GENERATED.
  [System.Serializable]
  public class GuildInfoDto
  {
    public System.Guid Id { get; set; }

    public string Name { get; set; }

    public string Description { get; set; }

    public bool Open { get; set; }

    public System.Collections.Generic.List<GuildMemberDto> Members { get; set; }

    public int MaxMembers { get; set; }


    public GuildInfoDto(System.Guid id, string name, string description, bool open, System.Collections.Generic.List<GuildMemberDto> members, int maxMembers)
    {
      this.Id = id;
      this.Name = name;
      this.Description = description;
      this.Open = open;
      this.Members = members;
      this.MaxMembers = maxMembers;
    }

    public GuildInfoDto() { }

    public GuildInfoDto(GuildInfoDto dto)
    {
      this.Id = dto.Id;
      this.Name = dto.Name;
      this.Description = dto.Description;
      this.Open = dto.Open;
      this.Members = dto.Members != null ? new System.Collections.Generic.List<GuildMemberDto>(System.Linq.Enumerable.Select(dto.Members, v => v.Clone())) : null;
      this.MaxMembers = dto.MaxMembers;
    }

    public GuildInfoDto Clone() => new GuildInfoDto(this);
  }

  // DO NOT EDIT. THIS CODE IS GENERATED.
  [System.Serializable]
  public class GuildMemberDto
  {
    public System.Guid HeroId { get; set; }

    public string Name { get; set; }

    public int Level { get; set; }

    public HeroClass HeroClass { get; set; }

    public GuildMemberRole Role { get; set; }


    public GuildMemberDto(System.Guid heroId, string name, int level, HeroClass heroClass, GuildMemberRole role)
    {
      this.HeroId = heroId;
      this.Name = name;
      this.Level = level;
      this.HeroClass = heroClass;
      this.Role = role;
    }

    public GuildMemberDto() { }

    public GuildMemberDto(GuildMemberDto dto)
    {
      this.HeroId = dto.HeroId;
      this.Name = dto.Name;
      this.Level = dto.Level;
      this.HeroClass = dto.HeroClass;
      this.Role = dto.Role;
    }

    public GuildMemberDto Clone() => new GuildMemberDto(this);
  }

  // DO NOT EDIT. THIS CODE IS GENERATED.
  [System.Serializable]
  public class HeroCreationDataDto
  {
    public HeroClass HeroClass { get; set; }

    public System.Collections.Generic.List<WeaponType> LearnedWeaponTypes { get; set; }

    public System.Collections.Generic.List<string> ItemIdentifiers { get; set; }

    public AttributesDto Attributes { get; set; }

    public System.Collections.Generic.List<string> SkillIds { get; set; }


    public HeroCreationDataDto(HeroClass heroClass, System.Collections.Generic.List<WeaponType> learnedWeaponTypes, System.Collections.Generic.List<string> itemIdentifiers, AttributesDto attributes, System.Collections.Generic.List<string> skillIds)
    {
      this.HeroClass = heroClass;
      this.LearnedWeaponTypes = learnedWeaponTypes;
      this.ItemIdentifiers = itemIdentifiers;
      this.Attributes = attributes;
      this.SkillIds = skillIds;
    }

    public HeroCreationDataDto() { }

    public HeroCreationDataDto(HeroCreationDataDto dto)
    {
      this.HeroClass = dto.HeroClass;
      this.LearnedWeaponTypes = dto.LearnedWeaponTypes != null ? new System.Collections.Generic.List<WeaponType>(dto.LearnedWeaponTypes) : null;
      this.ItemIdentifiers = dto.ItemIdentifiers != null ? new System.Collections.Generic.List<string>(dto.ItemIdentifiers) : null;
      this.Attributes = dto.Attributes != null ? dto.Attributes.Clone() : null;
      this.SkillIds = dto.SkillIds != null ? new System.Collections.Generic.List<string>(dto.SkillIds) : null;
    }

    public HeroCreationDataDto Clone() => new HeroCreationDataDto(this);
  }

  // DO NOT EDIT. THIS CODE IS GENERATED.
  [System.Serializable]
  public class HeroInspectProfileDto
  {
    public HeroPublicProfileDto HeroPublicProfile { get; set; }

    public System.Collections.Generic.List<ItemDto> EquippedItems { get; set; }

    public CalculatedAttributesDto CalculatedAttributes { get; set; }


    public HeroInspectProfileDto(HeroPublicProfileDto heroPublicProfile, System.Collections.Generic.List<ItemDto> equippedItems, CalculatedAttributesDto calculatedAttributes)
    {
      this.HeroPublicProfile = heroPublicProfile;
      this.EquippedItems = equippedItems;
      this.CalculatedAttributes = calculatedAttributes;
    }

    public HeroInspectProfileDto() { }

    public HeroInspectProfileDto(HeroInspectProfileDto dto)
    {
      this.HeroPublicProfile = dto.HeroPublicProfile != null ? dto.HeroPublicProfile.Clone() : null;
      this.EquippedItems = dto.EquippedItems != null ? new System.Collections.Generic.List<ItemDto>(System.Linq.Enumerable.Select(dto.EquippedItems, v => v.Clone())) : null;
      this.CalculatedAttributes = dto.CalculatedAttributes != null ? dto.CalculatedAttributes.Clone() : null;
    }

    public HeroInspectProfileDto Clone() => new HeroInspectProfileDto(this);
  }

  // DO NOT EDIT. THIS CODE IS GENERATED.
  [System.Serializable]
  public class HeroMapInfoDto
  {
    public PathDto CurrentPath { get; set; }

    public System.Guid HeroId { get; set; }

    public HeroPublicProfileDto HeroProfile { get; set; }


    public HeroMapInfoDto(PathDto currentPath, System.Guid heroId, HeroPublicProfileDto heroProfile)
    {
      this.CurrentPath = currentPath;
      this.HeroId = heroId;
      this.HeroProfile = heroProfile;
    }

    public HeroMapInfoDto() { }

    public HeroMapInfoDto(HeroMapInfoDto dto)
    {
      this.CurrentPath = dto.CurrentPath != null ? dto.CurrentPath.Clone() : null;
      this.HeroId = dto.HeroId;
      this.HeroProfile = dto.HeroProfile != null ? dto.HeroProfile.Clone() : null;
    }

    public HeroMapInfoDto Clone() => new HeroMapInfoDto(this);
  }

  // DO NOT EDIT. THIS CODE IS GENERATED.
  [System.Serializable]
  public class HeroPublicProfileDto
  {
    public System.Guid HeroId { get; set; }

    public string Name { get; set; }

    public int Level { get; set; }

    public HeroClass HeroClass { get; set; }

    public string Guild { get; set; }

    public System.Guid GuildId { get; set; }

    public System.Collections.Generic.List<SkillInfoDto> SelectedSkillData { get; set; }

    public int Flags { get; set; }


    public HeroPublicProfileDto(System.Guid heroId, string name, int level, HeroClass heroClass, string guild, System.Guid guildId, System.Collections.Generic.List<SkillInfoDto> selectedSkillData, int flags)
    {
      this.HeroId = heroId;
      this.Name = name;
      this.Level = level;
      this.HeroClass = heroClass;
      this.Guild = guild;
      this.GuildId = guildId;
      this.SelectedSkillData = selectedSkillData;
      this.Flags = flags;
    }

    public HeroPublicProfileDto() { }

    public HeroPublicProfileDto(HeroPublicProfileDto dto)
    {
      this.HeroId = dto.HeroId;
      this.Name = dto.Name;
      this.Level = dto.Level;
      this.HeroClass = dto.HeroClass;
      this.Guild = dto.Guild;
      this.GuildId = dto.GuildId;
      this.SelectedSkillData = dto.SelectedSkillData != null ? new System.Collections.Generic.List<SkillInfoDto>(System.Linq.Enumerable.Select(dto.SelectedSkillData, v => v.Clone())) : null;
      this.Flags = dto.Flags;
    }

    public HeroPublicProfileDto Clone() => new HeroPublicProfileDto(this);
  }

  // DO NOT EDIT. THIS CODE IS GENERATED.
  [System.Serializable]
  public class HeroStateDto
  {
    public int Hp { get; set; }


    public HeroStateDto(int hp)
    {
      this.Hp = hp;
    }

    public HeroStateDto() { }

    public HeroStateDto(HeroStateDto dto)
    {
      this.Hp = dto.Hp;
    }

    public HeroStateDto Clone() => new HeroStateDto(this);
  }

  // DO NOT EDIT. THIS CODE IS GENERATED.
  [System.Serializable]
  public class IdleBackgroundEventDto
  {
    public string SpriteId { get; set; }


    public IdleBackgroundEventDto(string spriteId)
    {
      this.SpriteId = spriteId;
    }

    public IdleBackgroundEventDto() { }

    public IdleBackgroundEventDto(IdleBackgroundEventDto dto)
    {
      this.SpriteId = dto.SpriteId;
    }

    public IdleBackgroundEventDto Clone() => new IdleBackgroundEventDto(this);
  }

  // DO NOT EDIT. THIS CODE IS GENERATED.
  [System.Serializable]
  public class IdleGameEventDto
  {
    public IdleGameEventType Type { get; set; }

    public System.DateTime Timestamp { get; set; }

    public byte[] Data { get; set; }


    public IdleGameEventDto(IdleGameEventType type, System.DateTime timestamp, byte[] data)
    {
      this.Type = type;
      this.Timestamp = timestamp;
      this.Data = data;
    }

    public IdleGameEventDto() { }

    public IdleGameEventDto(IdleGameEventDto dto)
    {
      this.Type = dto.Type;
      this.Timestamp = dto.Timestamp;
      this.Data = dto.Data != null ? new System.Collections.Generic.List<byte>(dto.Data).ToArray() : null;
    }

    public IdleGameEventDto Clone() => new IdleGameEventDto(this);
  }

  // DO NOT EDIT. THIS CODE IS GENERATED.
  [System.Serializable]
  public class IdleGameHistoryItemCountDto
  {
    public Rarity Rarity { get; set; }

    public ItemType ItemType { get; set; }

    public int Count { get; set; }


    public IdleGameHistoryItemCountDto(Rarity rarity, ItemType itemType, int count)
    {
      this.Rarity = rarity;
      this.ItemType = itemType;
      this.Count = count;
    }

    public IdleGameHistoryItemCountDto() { }

    public IdleGameHistoryItemCountDto(IdleGameHistoryItemCountDto dto)
    {
      this.Rarity = dto.Rarity;
      this.ItemType = dto.ItemType;
      this.Count = dto.Count;
    }

    public IdleGameHistoryItemCountDto Clone() => new IdleGameHistoryItemCountDto(this);
  }

  // DO NOT EDIT. THIS CODE IS GENERATED.
  [System.Serializable]
  public class IdleGameHistoryDto
  {
    public System.DateTime FromTime { get; set; }

    public int Deaths { get; set; }

    public int Kills { get; set; }

    public int Xp { get; set; }

    public int Gold { get; set; }

    public System.Collections.Generic.List<IdleGameHistoryItemCountDto> ItemCount { get; set; }


    public IdleGameHistoryDto(System.DateTime fromTime, int deaths, int kills, int xp, int gold, System.Collections.Generic.List<IdleGameHistoryItemCountDto> itemCount)
    {
      this.FromTime = fromTime;
      this.Deaths = deaths;
      this.Kills = kills;
      this.Xp = xp;
      this.Gold = gold;
      this.ItemCount = itemCount;
    }

    public IdleGameHistoryDto() { }

    public IdleGameHistoryDto(IdleGameHistoryDto dto)
    {
      this.FromTime = dto.FromTime;
      this.Deaths = dto.Deaths;
      this.Kills = dto.Kills;
      this.Xp = dto.Xp;
      this.Gold = dto.Gold;
      this.ItemCount = dto.ItemCount != null ? new System.Collections.Generic.List<IdleGameHistoryItemCountDto>(System.Linq.Enumerable.Select(dto.ItemCount, v => v.Clone())) : null;
    }

    public IdleGameHistoryDto Clone() => new IdleGameHistoryDto(this);
  }

  // DO NOT EDIT. THIS CODE IS GENERATED.
  [System.Serializable]
  public class IdleGameSceneChangeEventDto
  {
    public IdleGameScene Scene { get; set; }


    public IdleGameSceneChangeEventDto(IdleGameScene scene)
    {
      this.Scene = scene;
    }

    public IdleGameSceneChangeEventDto() { }

    public IdleGameSceneChangeEventDto(IdleGameSceneChangeEventDto dto)
    {
      this.Scene = dto.Scene;
    }

    public IdleGameSceneChangeEventDto Clone() => new IdleGameSceneChangeEventDto(this);
  }

  // DO NOT EDIT. THIS CODE IS GENERATED.
  [System.Serializable]
  public class IdleHpChangeEventDto
  {
    public int Hp { get; set; }

    public int Delta { get; set; }

    public int MaxHp { get; set; }


    public IdleHpChangeEventDto(int hp, int delta, int maxHp)
    {
      this.Hp = hp;
      this.Delta = delta;
      this.MaxHp = maxHp;
    }

    public IdleHpChangeEventDto() { }

    public IdleHpChangeEventDto(IdleHpChangeEventDto dto)
    {
      this.Hp = dto.Hp;
      this.Delta = dto.Delta;
      this.MaxHp = dto.MaxHp;
    }

    public IdleHpChangeEventDto Clone() => new IdleHpChangeEventDto(this);
  }

  // DO NOT EDIT. THIS CODE IS GENERATED.
  [System.Serializable]
  public class IdleSmoothHpChangeEventDto
  {
    public int FromHp { get; set; }

    public int ToHp { get; set; }

    public System.DateTime EndTime { get; set; }


    public IdleSmoothHpChangeEventDto(int fromHp, int toHp, System.DateTime endTime)
    {
      this.FromHp = fromHp;
      this.ToHp = toHp;
      this.EndTime = endTime;
    }

    public IdleSmoothHpChangeEventDto() { }

    public IdleSmoothHpChangeEventDto(IdleSmoothHpChangeEventDto dto)
    {
      this.FromHp = dto.FromHp;
      this.ToHp = dto.ToHp;
      this.EndTime = dto.EndTime;
    }

    public IdleSmoothHpChangeEventDto Clone() => new IdleSmoothHpChangeEventDto(this);
  }

  // DO NOT EDIT. THIS CODE IS GENERATED.
  [System.Serializable]
  public class IdleTextEventDto
  {
    public int Id { get; set; }

    public string Text { get; set; }


    public IdleTextEventDto(int id, string text)
    {
      this.Id = id;
      this.Text = text;
    }

    public IdleTextEventDto() { }

    public IdleTextEventDto(IdleTextEventDto dto)
    {
      this.Id = dto.Id;
      this.Text = dto.Text;
    }

    public IdleTextEventDto Clone() => new IdleTextEventDto(this);
  }

  // DO NOT EDIT. THIS CODE IS GENERATED.
  [System.Serializable]
  public class IntMessageDto
  {
    public int Integer { get; set; }


    public IntMessageDto(int integer)
    {
      this.Integer = integer;
    }

    public IntMessageDto() { }

    public IntMessageDto(IntMessageDto dto)
    {
      this.Integer = dto.Integer;
    }

    public IntMessageDto Clone() => new IntMessageDto(this);
  }

  // DO NOT EDIT. THIS CODE IS GENERATED.
  [System.Serializable]
  public class InventorySizeDto
  {
    public int ItemCategory { get; set; }

    public int Size { get; set; }


    public InventorySizeDto(int itemCategory, int size)
    {
      this.ItemCategory = itemCategory;
      this.Size = size;
    }

    public InventorySizeDto() { }

    public InventorySizeDto(InventorySizeDto dto)
    {
      this.ItemCategory = dto.ItemCategory;
      this.Size = dto.Size;
    }

    public InventorySizeDto Clone() => new InventorySizeDto(this);
  }
}
