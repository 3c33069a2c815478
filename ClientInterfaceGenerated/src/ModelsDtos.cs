/*
 * Defines plain mutable data carriers for points of interest, quests, projectiles and skills,
 * rarity tables, scene states, guild and chat requests, selling and server settings. Each class
 * follows one pattern: a constructor that stores every argument as passed, a parameterless
 * constructor that leaves references null and values at their defaults, a copy constructor, and a
 * Clone that calls the copy constructor. Copies are built recursively: value and string properties
 * are assigned directly, nested objects go through their own Clone, and lists are rebuilt, with
 * null kept null. The classes share no state and need no call order.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ClientInterface.Generated
{
	/// <summary>
	/// Wraps a single point of interest. The Serializable attribute marks the type for runtime
	/// serialization, and every class in this namespace carries it.
	/// </summary>
	[Serializable]
	public class PointOfInterestDataDto
	{
	    public PointOfInterestDto Poi { get; set; }
	
	    /// <summary>
	    /// Stores the reference it is given, so the caller and this object share the same
	    /// PointOfInterestDto until Clone is used.
	    /// </summary>
	    public PointOfInterestDataDto(PointOfInterestDto poi)
	    {
	        Poi = poi;
	    }
	
	    /// <summary>
	    /// Leaves Poi null; callers reading Poi.Name on such an instance get a
	    /// NullReferenceException.
	    /// </summary>
	    public PointOfInterestDataDto()
	    {
	    }
	
	
	    /// <summary>
	    /// The dto argument must not be null, because dto.Poi is read at once. A non-null Poi is
	    /// cloned through the copy constructor of PointOfInterestDto, which in turn clones its
	    /// Path, so the copy shares no object with the source.
	    /// </summary>
	    public PointOfInterestDataDto(PointOfInterestDataDto dto)
	    {
			Poi = dto.Poi != null ? dto.Poi.Clone() : null;
	    }
	
		/// <summary>
		/// Returns a new object rather than this, so edits to the result leave the original
		/// untouched.
		/// </summary>
		public PointOfInterestDataDto Clone()
		{
			return new PointOfInterestDataDto(this);
		}
	}
	/// <summary>
	/// Describes one point of interest. All properties but Path are strings, value types or an
	/// enum, so copying them by assignment already gives an independent copy.
	/// </summary>
	[Serializable]
	public class PointOfInterestDto
	{
	    public Guid Id { get; set; }
	    public string PoiId { get; set; }
	    public string Name { get; set; }
	    public string Icon { get; set; }
	    public PointOfInterestType Type { get; set; }
	    public int ZoneId { get; set; }
	    public PathDto Path { get; set; }
	    public string Description { get; set; }
	    public string Frame { get; set; }
	    public string FrameColor { get; set; }
	    /// <summary>
	    /// DespawnTime is a DateTime struct, so assignment copies it whole, including its Kind.
	    /// </summary>
	    public DateTime DespawnTime { get; set; }
	
	    /// <summary>
	    /// Every argument is stored unchecked; a null path or empty name is kept as given, and the
	    /// path object stays shared with the caller.
	    /// </summary>
	    public PointOfInterestDto(Guid id, string poiId, string name, string icon, PointOfInterestType type, int zoneId, PathDto path, string description, string frame, string frameColor, DateTime despawnTime)
	    {
	        Id = id;
	        PoiId = poiId;
	        Name = name;
	        Icon = icon;
	        Type = type;
	        ZoneId = zoneId;
	        Path = path;
	        Description = description;
	        Frame = frame;
	        FrameColor = frameColor;
	        DespawnTime = despawnTime;
	    }
	
	    public PointOfInterestDto()
	    {
	    }
	
	
	    /// <summary>
	    /// Strings are immutable in .NET, so sharing them between source and copy is harmless. Path
	    /// is the only property that needs its own copy; a null Path stays null instead of becoming
	    /// an empty path.
	    /// </summary>
	    public PointOfInterestDto(PointOfInterestDto dto)
	    {
			Id = dto.Id;
			PoiId = dto.PoiId;
			Name = dto.Name;
			Icon = dto.Icon;
			Type = dto.Type;
			ZoneId = dto.ZoneId;
			Path = dto.Path != null ? dto.Path.Clone() : null;
			Description = dto.Description;
			Frame = dto.Frame;
			FrameColor = dto.FrameColor;
			DespawnTime = dto.DespawnTime;
	    }
	
		public PointOfInterestDto Clone()
		{
			return new PointOfInterestDto(this);
		}
	}
	/// <summary>
	/// Carries the quests offered at a point of interest.
	/// </summary>
	[Serializable]
	public class PointOfInterestQuestDataDto
	{
	    public List<QuestStateDto> AvailableQuests { get; set; }
	
	    /// <summary>
	    /// The list is stored by reference, so adding to it afterwards also changes this object.
	    /// </summary>
	    public PointOfInterestQuestDataDto(List<QuestStateDto> availableQuests)
	    {
	        AvailableQuests = availableQuests;
	    }
	
	    public PointOfInterestQuestDataDto()
	    {
	    }
	
	
	    public PointOfInterestQuestDataDto(PointOfInterestQuestDataDto dto)
	    {
			// Each quest is copied through QuestStateDto.Clone into a new list. An empty list
			// gives a new empty list, a null list stays null, and a null element throws
			// NullReferenceException when its Clone is called.
			AvailableQuests = dto.AvailableQuests != null ? dto.AvailableQuests.Select(v => v.Clone()).ToList() : null;
	    }
	
		public PointOfInterestQuestDataDto Clone()
		{
			return new PointOfInterestQuestDataDto(this);
		}
	}
	/// <summary>
	/// Describes one projectile of a skill: timing, visuals, the effects it carries and an optional
	/// targeting override.
	/// </summary>
	[Serializable]
	public class ProjectileDataDto
	{
	    public string Id { get; set; }
	    public float SpawnTime { get; set; }
	    public float TransportTime { get; set; }
	    public string VisualId { get; set; }
	    public string HitVisualId { get; set; }
	    /// <summary>
	    /// The effect list is owned by this object only after cloning; the main constructor keeps
	    /// the caller's list.
	    /// </summary>
	    public List<EffectDataDto> Effects { get; set; }
	    public TargetingDto TargetingOverride { get; set; }
	    public bool CannotBeDodged { get; set; }
	
	    public ProjectileDataDto(string id, float spawnTime, float transportTime, string visualId, string hitVisualId, List<EffectDataDto> effects, TargetingDto targetingOverride, bool cannotBeDodged)
	    {
	        Id = id;
	        SpawnTime = spawnTime;
	        TransportTime = transportTime;
	        VisualId = visualId;
	        HitVisualId = hitVisualId;
	        Effects = effects;
	        TargetingOverride = targetingOverride;
	        CannotBeDodged = cannotBeDodged;
	    }
	
	    public ProjectileDataDto()
	    {
	    }
	
	
	    /// <summary>
	    /// The source must not be null. Both the effect list and the targeting override get new
	    /// objects through their own Clone methods, while the timing floats and visual strings are
	    /// plain copies.
	    /// </summary>
	    public ProjectileDataDto(ProjectileDataDto dto)
	    {
			Id = dto.Id;
			SpawnTime = dto.SpawnTime;
			TransportTime = dto.TransportTime;
			VisualId = dto.VisualId;
			HitVisualId = dto.HitVisualId;
			// Builds a new list with one cloned effect per entry, in the same order, so indices in
			// the copy match the source.
			Effects = dto.Effects != null ? dto.Effects.Select(v => v.Clone()).ToList() : null;
			// A null override stays null, so the copy keeps the same meaning as the source for a
			// projectile with no override.
			TargetingOverride = dto.TargetingOverride != null ? dto.TargetingOverride.Clone() : null;
			CannotBeDodged = dto.CannotBeDodged;
	    }
	
		public ProjectileDataDto Clone()
		{
			return new ProjectileDataDto(this);
		}
	}
	/// <summary>
	/// Links a quest item to a mob with a drop rate and a count range. Every property is a value or
	/// string, so the copy constructor already yields a fully separate object.
	/// </summary>
	[Serializable]
	public class QuestItemDropRateInfoDto
	{
	    public string ItemId { get; set; }
	    public string MobId { get; set; }
	    public float DropRate { get; set; }
	    public int MinCount { get; set; }
	    public int MaxCount { get; set; }
	
	    /// <summary>
	    /// Neither constructor checks that MinCount is at most MaxCount or that DropRate lies in
	    /// any range; the values are stored exactly as passed.
	    /// </summary>
	    public QuestItemDropRateInfoDto(string itemId, string mobId, float dropRate, int minCount, int maxCount)
	    {
	        ItemId = itemId;
	        MobId = mobId;
	        DropRate = dropRate;
	        MinCount = minCount;
	        MaxCount = maxCount;
	    }
	
	    public QuestItemDropRateInfoDto()
	    {
	    }
	
	
	    public QuestItemDropRateInfoDto(QuestItemDropRateInfoDto dto)
	    {
			ItemId = dto.ItemId;
			MobId = dto.MobId;
			DropRate = dto.DropRate;
			MinCount = dto.MinCount;
			MaxCount = dto.MaxCount;
	    }
	
		public QuestItemDropRateInfoDto Clone()
		{
			return new QuestItemDropRateInfoDto(this);
		}
	}
	/// <summary>
	/// Holds the mob ids linked to a quest item and the id of the item it comes from.
	/// </summary>
	[Serializable]
	public class QuestItemInfoDto
	{
	    public List<string> DynamicMobs { get; set; }
	    public string OriginalItemId { get; set; }
	
	    public QuestItemInfoDto(List<string> dynamicMobs, string originalItemId)
	    {
	        DynamicMobs = dynamicMobs;
	        OriginalItemId = originalItemId;
	    }
	
	    public QuestItemInfoDto()
	    {
	    }
	
	
	    public QuestItemInfoDto(QuestItemInfoDto dto)
	    {
			// ToList makes a new list holding the same string references; since strings are
			// immutable, adding or removing ids in the copy never affects the source list.
			DynamicMobs = dto.DynamicMobs != null ? dto.DynamicMobs.ToList() : null;
			OriginalItemId = dto.OriginalItemId;
	    }
	
		public QuestItemInfoDto Clone()
		{
			return new QuestItemInfoDto(this);
		}
	}
	/// <summary>
	/// Has no properties, so every instance carries the same data.
	/// </summary>
	[Serializable]
	public class QuestPoiDataDto
	{
	
	    public QuestPoiDataDto()
	    {
	    }
	
	
	    /// <summary>
	    /// The body never reads dto, so passing null does not throw here, unlike the other copy
	    /// constructors.
	    /// </summary>
	    public QuestPoiDataDto(QuestPoiDataDto dto)
	    {
	    }
	
		/// <summary>
		/// Always returns a fresh empty instance.
		/// </summary>
		public QuestPoiDataDto Clone()
		{
			return new QuestPoiDataDto(this);
		}
	}
	/// <summary>
	/// A quest prerequisite held as three strings; nothing here parses Type, Operation or Value, so
	/// any text is accepted and kept verbatim.
	/// </summary>
	[Serializable]
	public class QuestPrerequisiteDto
	{
	    public string Type { get; set; }
	    public string Operation { get; set; }
	    public string Value { get; set; }
	
	    public QuestPrerequisiteDto(string type, string operation, string value)
	    {
	        Type = type;
	        Operation = operation;
	        Value = value;
	    }
	
	    public QuestPrerequisiteDto()
	    {
	    }
	
	
	    public QuestPrerequisiteDto(QuestPrerequisiteDto dto)
	    {
			Type = dto.Type;
			Operation = dto.Operation;
			Value = dto.Value;
	    }
	
		public QuestPrerequisiteDto Clone()
		{
			return new QuestPrerequisiteDto(this);
		}
	}
	/// <summary>
	/// Reward paid for a quest: three currency counts and a list of items. Negative or zero counts
	/// are stored unchecked.
	/// </summary>
	[Serializable]
	public class QuestRewardDto
	{
	    public int Gold { get; set; }
	    public int Xp { get; set; }
	    public int Gems { get; set; }
	    public List<ItemDto> Items { get; set; }
	
	    public QuestRewardDto(int gold, int xp, int gems, List<ItemDto> items)
	    {
	        Gold = gold;
	        Xp = xp;
	        Gems = gems;
	        Items = items;
	    }
	
	    public QuestRewardDto()
	    {
	    }
	
	
	    public QuestRewardDto(QuestRewardDto dto)
	    {
			Gold = dto.Gold;
			Xp = dto.Xp;
			Gems = dto.Gems;
			// Items are copied one by one through their Clone method into a new list; a null list
			// stays null.
			Items = dto.Items != null ? dto.Items.Select(v => v.Clone()).ToList() : null;
	    }
	
		public QuestRewardDto Clone()
		{
			return new QuestRewardDto(this);
		}
	}
	/// <summary>
	/// Full state of one quest, the largest record here. Four lists and the Reward object are the
	/// only parts that need deep copying; everything else is copied by assignment.
	/// </summary>
	[Serializable]
	public class QuestStateDto
	{
	    public Guid Id { get; set; }
	    public QuestType Type { get; set; }
	    public List<QuestTargetDto> Targets { get; set; }
	    public List<AreaPairDto> Areas { get; set; }
	    public int QuestLevel { get; set; }
	    public string QuestId { get; set; }
	    public QuestDifficulty Difficulty { get; set; }
	    public string TargetPoi { get; set; }
	    public string SourcePoi { get; set; }
	    /// <summary>
	    /// ExpireTime is a long while Timestamp is a DateTime; both are value types and are copied
	    /// by assignment.
	    /// </summary>
	    public long ExpireTime { get; set; }
	    public List<QuestPrerequisiteDto> Prerequisites { get; set; }
	    public QuestRewardDto Reward { get; set; }
	    public string Title { get; set; }
	    public string Description { get; set; }
	    public string CompleteDescription { get; set; }
	    public string QuestIcon { get; set; }
	    public List<QuestItemDropRateInfoDto> DropRate { get; set; }
	    public DateTime Timestamp { get; set; }
	    public bool IsDynamic { get; set; }
	    public bool IsActive { get; set; }
	    public string QuestCompletedIcon { get; set; }
	    public QuestStatus QuestStatus { get; set; }
	
	    /// <summary>
	    /// All four lists and the reward are stored by reference, so the caller must not keep
	    /// editing them if the quest should stay fixed.
	    /// </summary>
	    public QuestStateDto(Guid id, QuestType type, List<QuestTargetDto> targets, List<AreaPairDto> areas, int questLevel, string questId, QuestDifficulty difficulty, string targetPoi, string sourcePoi, long expireTime, List<QuestPrerequisiteDto> prerequisites, QuestRewardDto reward, string title, string description, string completeDescription, string questIcon, List<QuestItemDropRateInfoDto> dropRate, DateTime timestamp, bool isDynamic, bool isActive, string questCompletedIcon, QuestStatus questStatus)
	    {
	        Id = id;
	        Type = type;
	        Targets = targets;
	        Areas = areas;
	        QuestLevel = questLevel;
	        QuestId = questId;
	        Difficulty = difficulty;
	        TargetPoi = targetPoi;
	        SourcePoi = sourcePoi;
	        ExpireTime = expireTime;
	        Prerequisites = prerequisites;
	        Reward = reward;
	        Title = title;
	        Description = description;
	        CompleteDescription = completeDescription;
	        QuestIcon = questIcon;
	        DropRate = dropRate;
	        Timestamp = timestamp;
	        IsDynamic = isDynamic;
	        IsActive = isActive;
	        QuestCompletedIcon = questCompletedIcon;
	        QuestStatus = questStatus;
	    }
	
	    public QuestStateDto()
	    {
	    }
	
	
	    /// <summary>
	    /// The source must not be null. For a quest with two targets, null Areas and an empty
	    /// Prerequisites list, the copy gets two new QuestTargetDto objects, Areas stays null, and
	    /// Prerequisites becomes a new empty list.
	    /// </summary>
	    public QuestStateDto(QuestStateDto dto)
	    {
			Id = dto.Id;
			Type = dto.Type;
			// Targets and Prerequisites are copied through the Clone methods of their element
			// types; a null element in either list throws NullReferenceException.
			Targets = dto.Targets != null ? dto.Targets.Select(v => v.Clone()).ToList() : null;
			Areas = dto.Areas != null ? dto.Areas.Select(v => v.Clone()).ToList() : null;
			QuestLevel = dto.QuestLevel;
			QuestId = dto.QuestId;
			Difficulty = dto.Difficulty;
			TargetPoi = dto.TargetPoi;
			SourcePoi = dto.SourcePoi;
			ExpireTime = dto.ExpireTime;
			Prerequisites = dto.Prerequisites != null ? dto.Prerequisites.Select(v => v.Clone()).ToList() : null;
			// Reward is cloned through QuestRewardDto.Clone, which also rebuilds its item list, so
			// the copy's rewards can be edited alone.
			Reward = dto.Reward != null ? dto.Reward.Clone() : null;
			Title = dto.Title;
			Description = dto.Description;
			CompleteDescription = dto.CompleteDescription;
			QuestIcon = dto.QuestIcon;
			// Drop rate entries hold only values and strings, so each cloned entry is fully
			// separate from the source.
			DropRate = dto.DropRate != null ? dto.DropRate.Select(v => v.Clone()).ToList() : null;
			Timestamp = dto.Timestamp;
			IsDynamic = dto.IsDynamic;
			IsActive = dto.IsActive;
			QuestCompletedIcon = dto.QuestCompletedIcon;
			QuestStatus = dto.QuestStatus;
	    }
	
		public QuestStateDto Clone()
		{
			return new QuestStateDto(this);
		}
	}
	/// <summary>
	/// One objective of a quest; Amount and State are plain ints with no range check, so progress
	/// values pass through unchanged.
	/// </summary>
	[Serializable]
	public class QuestTargetDto
	{
	    public string Target { get; set; }
	    public int Amount { get; set; }
	    public int State { get; set; }
	    public string Name { get; set; }
	
	    public QuestTargetDto(string target, int amount, int state, string name)
	    {
	        Target = target;
	        Amount = amount;
	        State = state;
	        Name = name;
	    }
	
	    public QuestTargetDto()
	    {
	    }
	
	
	    /// <summary>
	    /// All four properties are strings or ints, so this copy is complete with no nested
	    /// cloning.
	    /// </summary>
	    public QuestTargetDto(QuestTargetDto dto)
	    {
			Target = dto.Target;
			Amount = dto.Amount;
			State = dto.State;
			Name = dto.Name;
	    }
	
		public QuestTargetDto Clone()
		{
			return new QuestTargetDto(this);
		}
	}
	/// <summary>
	/// Pairs a quest id with its current targets, status and timestamp.
	/// </summary>
	[Serializable]
	public class QuestTargetsEntryDto
	{
	    public Guid QuestId { get; set; }
	    public List<QuestTargetDto> Targets { get; set; }
	    public QuestStatus Status { get; set; }
	    public DateTime Timestamp { get; set; }
	
	    public QuestTargetsEntryDto(Guid questId, List<QuestTargetDto> targets, QuestStatus status, DateTime timestamp)
	    {
	        QuestId = questId;
	        Targets = targets;
	        Status = status;
	        Timestamp = timestamp;
	    }
	
	    public QuestTargetsEntryDto()
	    {
	    }
	
	
	    public QuestTargetsEntryDto(QuestTargetsEntryDto dto)
	    {
			QuestId = dto.QuestId;
			// Targets are cloned the same way as in QuestStateDto, so the entry and its copy never
			// share a target object.
			Targets = dto.Targets != null ? dto.Targets.Select(v => v.Clone()).ToList() : null;
			Status = dto.Status;
			Timestamp = dto.Timestamp;
	    }
	
		public QuestTargetsEntryDto Clone()
		{
			return new QuestTargetsEntryDto(this);
		}
	}
	/// <summary>
	/// Two balance factors for one rarity. Both floats are stored as given, with no range check.
	/// </summary>
	[Serializable]
	public class RarityMultiplierDto
	{
	    public Rarity Rarity { get; set; }
	    public float MultiplierBalancer { get; set; }
	    public float NegativeBalancer { get; set; }
	
	    public RarityMultiplierDto(Rarity rarity, float multiplierBalancer, float negativeBalancer)
	    {
	        Rarity = rarity;
	        MultiplierBalancer = multiplierBalancer;
	        NegativeBalancer = negativeBalancer;
	    }
	
	    public RarityMultiplierDto()
	    {
	    }
	
	
	    public RarityMultiplierDto(RarityMultiplierDto dto)
	    {
			Rarity = dto.Rarity;
			MultiplierBalancer = dto.MultiplierBalancer;
			NegativeBalancer = dto.NegativeBalancer;
	    }
	
		public RarityMultiplierDto Clone()
		{
			return new RarityMultiplierDto(this);
		}
	}
	/// <summary>
	/// Weight for one rarity; the weights are not normalised or checked here, so zero or negative
	/// values are kept.
	/// </summary>
	[Serializable]
	public class RarityWeightDto
	{
	    public Rarity Rarity { get; set; }
	    public int Weight { get; set; }
	
	    public RarityWeightDto(Rarity rarity, int weight)
	    {
	        Rarity = rarity;
	        Weight = weight;
	    }
	
	    public RarityWeightDto()
	    {
	    }
	
	
	    public RarityWeightDto(RarityWeightDto dto)
	    {
			Rarity = dto.Rarity;
			Weight = dto.Weight;
	    }
	
		public RarityWeightDto Clone()
		{
			return new RarityWeightDto(this);
		}
	}
	/// <summary>
	/// Start hit points and end time of a recovery scene. No check ties StartHp to StartMaxHp.
	/// </summary>
	[Serializable]
	public class RecoverSceneStateDto
	{
	    public int StartHp { get; set; }
	    public int StartMaxHp { get; set; }
	    public DateTime EndTime { get; set; }
	
	    public RecoverSceneStateDto(int startHp, int startMaxHp, DateTime endTime)
	    {
	        StartHp = startHp;
	        StartMaxHp = startMaxHp;
	        EndTime = endTime;
	    }
	
	    public RecoverSceneStateDto()
	    {
	    }
	
	
	    public RecoverSceneStateDto(RecoverSceneStateDto dto)
	    {
			StartHp = dto.StartHp;
			StartMaxHp = dto.StartMaxHp;
			EndTime = dto.EndTime;
	    }
	
		public RecoverSceneStateDto Clone()
		{
			return new RecoverSceneStateDto(this);
		}
	}
	/// <summary>
	/// Token refresh request: a player id plus an environment object.
	/// </summary>
	[Serializable]
	public class RefreshTokenRequestDto
	{
	    public Guid PlayerId { get; set; }
	    public BeaconAppEnvironmentDto AppEnvironment { get; set; }
	
	    public RefreshTokenRequestDto(Guid playerId, BeaconAppEnvironmentDto appEnvironment)
	    {
	        PlayerId = playerId;
	        AppEnvironment = appEnvironment;
	    }
	
	    public RefreshTokenRequestDto()
	    {
	    }
	
	
	    public RefreshTokenRequestDto(RefreshTokenRequestDto dto)
	    {
			PlayerId = dto.PlayerId;
			// The environment is copied through its own Clone, and a null environment stays null.
			AppEnvironment = dto.AppEnvironment != null ? dto.AppEnvironment.Clone() : null;
	    }
	
		public RefreshTokenRequestDto Clone()
		{
			return new RefreshTokenRequestDto(this);
		}
	}
	/// <summary>
	/// Names an item by Guid and how many to remove; Amount is not validated, so zero or negative
	/// values pass through.
	/// </summary>
	[Serializable]
	public class RemoveItemInfoDto
	{
	    public Guid ItemId { get; set; }
	    public int Amount { get; set; }
	
	    public RemoveItemInfoDto(Guid itemId, int amount)
	    {
	        ItemId = itemId;
	        Amount = amount;
	    }
	
	    public RemoveItemInfoDto()
	    {
	    }
	
	
	    public RemoveItemInfoDto(RemoveItemInfoDto dto)
	    {
			ItemId = dto.ItemId;
			Amount = dto.Amount;
	    }
	
		public RemoveItemInfoDto Clone()
		{
			return new RemoveItemInfoDto(this);
		}
	}
	/// <summary>
	/// Resistance amount for one element type; both properties are value types, so the copy is
	/// complete.
	/// </summary>
	[Serializable]
	public class ResistanceDto
	{
	    public ElementType Type { get; set; }
	    public int Amount { get; set; }
	
	    public ResistanceDto(ElementType type, int amount)
	    {
	        Type = type;
	        Amount = amount;
	    }
	
	    public ResistanceDto()
	    {
	    }
	
	
	    public ResistanceDto(ResistanceDto dto)
	    {
			Type = dto.Type;
			Amount = dto.Amount;
	    }
	
		public ResistanceDto Clone()
		{
			return new ResistanceDto(this);
		}
	}
	/// <summary>
	/// Answer to a pending guild application: the application itself and a yes or no flag.
	/// </summary>
	[Serializable]
	public class RespondToApplicationRequestDto
	{
	    public PendingGuildApplicationDto Application { get; set; }
	    public bool Accepted { get; set; }
	
	    public RespondToApplicationRequestDto(PendingGuildApplicationDto application, bool accepted)
	    {
	        Application = application;
	        Accepted = accepted;
	    }
	
	    public RespondToApplicationRequestDto()
	    {
	    }
	
	
	    public RespondToApplicationRequestDto(RespondToApplicationRequestDto dto)
	    {
			// The application is cloned through its own Clone, so later edits to the copy leave
			// the source untouched.
			Application = dto.Application != null ? dto.Application.Clone() : null;
			Accepted = dto.Accepted;
	    }
	
		public RespondToApplicationRequestDto Clone()
		{
			return new RespondToApplicationRequestDto(this);
		}
	}
	/// <summary>
	/// Answer to a pending guild invite; Response is the boolean answer.
	/// </summary>
	[Serializable]
	public class RespondToInviteRequestDto
	{
	    public PendingGuildInviteDto Invite { get; set; }
	    public bool Response { get; set; }
	
	    public RespondToInviteRequestDto(PendingGuildInviteDto invite, bool response)
	    {
	        Invite = invite;
	        Response = response;
	    }
	
	    public RespondToInviteRequestDto()
	    {
	    }
	
	
	    public RespondToInviteRequestDto(RespondToInviteRequestDto dto)
	    {
			// The invite is copied the same way as the application above, and null stays null.
			Invite = dto.Invite != null ? dto.Invite.Clone() : null;
			Response = dto.Response;
	    }
	
		public RespondToInviteRequestDto Clone()
		{
			return new RespondToInviteRequestDto(this);
		}
	}
	/// <summary>
	/// Holds one int search duration; no unit is set here.
	/// </summary>
	[Serializable]
	public class SearchSceneStateDto
	{
	    public int SearchDuration { get; set; }
	
	    public SearchSceneStateDto(int searchDuration)
	    {
	        SearchDuration = searchDuration;
	    }
	
	    public SearchSceneStateDto()
	    {
	    }
	
	
	    public SearchSceneStateDto(SearchSceneStateDto dto)
	    {
			SearchDuration = dto.SearchDuration;
	    }
	
		public SearchSceneStateDto Clone()
		{
			return new SearchSceneStateDto(this);
		}
	}
	/// <summary>
	/// Selects a category and a list of rarities to sell.
	/// </summary>
	[Serializable]
	public class SellInfoDto
	{
	    public InventoryItemCategory Category { get; set; }
	    /// <summary>
	    /// Rarities are held as plain ints, not as the Rarity enum used in the rarity classes
	    /// above, so any int is accepted.
	    /// </summary>
	    public List<int> RaritiesToSell { get; set; }
	
	    public SellInfoDto(InventoryItemCategory category, List<int> raritiesToSell)
	    {
	        Category = category;
	        RaritiesToSell = raritiesToSell;
	    }
	
	    public SellInfoDto()
	    {
	    }
	
	
	    public SellInfoDto(SellInfoDto dto)
	    {
			Category = dto.Category;
			// ToList on a list of ints copies the values themselves, so the new list is fully
			// independent; null stays null.
			RaritiesToSell = dto.RaritiesToSell != null ? dto.RaritiesToSell.ToList() : null;
	    }
	
		public SellInfoDto Clone()
		{
			return new SellInfoDto(this);
		}
	}
	/// <summary>
	/// Unique item id and its price; Price is an int with no range check.
	/// </summary>
	[Serializable]
	public class SellItemInfoDto
	{
	    public Guid UniqueItemId { get; set; }
	    public int Price { get; set; }
	
	    public SellItemInfoDto(Guid uniqueItemId, int price)
	    {
	        UniqueItemId = uniqueItemId;
	        Price = price;
	    }
	
	    public SellItemInfoDto()
	    {
	    }
	
	
	    public SellItemInfoDto(SellItemInfoDto dto)
	    {
			UniqueItemId = dto.UniqueItemId;
			Price = dto.Price;
	    }
	
		public SellItemInfoDto Clone()
		{
			return new SellItemInfoDto(this);
		}
	}
	/// <summary>
	/// Chat message request: target chat id, text and attachments.
	/// </summary>
	[Serializable]
	public class SendChatMessageRequestDto
	{
	    public Guid ChatId { get; set; }
	    public string ChatMessage { get; set; }
	    public List<ChatMessageAttachmentDto> Attachments { get; set; }
	
	    public SendChatMessageRequestDto(Guid chatId, string chatMessage, List<ChatMessageAttachmentDto> attachments)
	    {
	        ChatId = chatId;
	        ChatMessage = chatMessage;
	        Attachments = attachments;
	    }
	
	    public SendChatMessageRequestDto()
	    {
	    }
	
	
	    public SendChatMessageRequestDto(SendChatMessageRequestDto dto)
	    {
			ChatId = dto.ChatId;
			ChatMessage = dto.ChatMessage;
			// Each attachment is copied through its own Clone into a new list, keeping the same
			// order.
			Attachments = dto.Attachments != null ? dto.Attachments.Select(v => v.Clone()).ToList() : null;
	    }
	
		public SendChatMessageRequestDto Clone()
		{
			return new SendChatMessageRequestDto(this);
		}
	}
	/// <summary>
	/// Tuning values sent as one record. Only SkillUpgradeMultiplier is a reference type; every
	/// other property is copied by value.
	/// </summary>
	[Serializable]
	public class ServerConfigDto
	{
	    public float WalkingSpeed { get; set; }
	    public int GuildCreationPrice { get; set; }
	    public int GuildMemberCountLimit { get; set; }
	    public int MaxLevel { get; set; }
	    public int BaseStatMinCap { get; set; }
	    public float BaseStatMaxProcentage { get; set; }
	    public float BaseStatRollSmoothProcentage { get; set; }
	    public float WeaponDamageSpread { get; set; }
	    public int SkillUpgradeBaseCost { get; set; }
	    /// <summary>
	    /// A list of multipliers whose length is not tied to any other property here; an empty list
	    /// is kept as given.
	    /// </summary>
	    public List<float> SkillUpgradeMultiplier { get; set; }
	    public int SkillBudget { get; set; }
	
	    public ServerConfigDto(float walkingSpeed, int guildCreationPrice, int guildMemberCountLimit, int maxLevel, int baseStatMinCap, float baseStatMaxProcentage, float baseStatRollSmoothProcentage, float weaponDamageSpread, int skillUpgradeBaseCost, List<float> skillUpgradeMultiplier, int skillBudget)
	    {
	        WalkingSpeed = walkingSpeed;
	        GuildCreationPrice = guildCreationPrice;
	        GuildMemberCountLimit = guildMemberCountLimit;
	        MaxLevel = maxLevel;
	        BaseStatMinCap = baseStatMinCap;
	        BaseStatMaxProcentage = baseStatMaxProcentage;
	        BaseStatRollSmoothProcentage = baseStatRollSmoothProcentage;
	        WeaponDamageSpread = weaponDamageSpread;
	        SkillUpgradeBaseCost = skillUpgradeBaseCost;
	        SkillUpgradeMultiplier = skillUpgradeMultiplier;
	        SkillBudget = skillBudget;
	    }
	
	    public ServerConfigDto()
	    {
	    }
	
	
	    public ServerConfigDto(ServerConfigDto dto)
	    {
			WalkingSpeed = dto.WalkingSpeed;
			GuildCreationPrice = dto.GuildCreationPrice;
			GuildMemberCountLimit = dto.GuildMemberCountLimit;
			MaxLevel = dto.MaxLevel;
			BaseStatMinCap = dto.BaseStatMinCap;
			BaseStatMaxProcentage = dto.BaseStatMaxProcentage;
			BaseStatRollSmoothProcentage = dto.BaseStatRollSmoothProcentage;
			WeaponDamageSpread = dto.WeaponDamageSpread;
			SkillUpgradeBaseCost = dto.SkillUpgradeBaseCost;
			// ToList on floats copies the values, so changing a multiplier in a clone leaves the
			// source config unchanged.
			SkillUpgradeMultiplier = dto.SkillUpgradeMultiplier != null ? dto.SkillUpgradeMultiplier.ToList() : null;
			SkillBudget = dto.SkillBudget;
	    }
	
		public ServerConfigDto Clone()
		{
			return new ServerConfigDto(this);
		}
	}
	/// <summary>
	/// Guild role change request naming the requester, the target hero and the new role; both ids
	/// and the role are value types.
	/// </summary>
	[Serializable]
	public class SetRoleRequestDto
	{
	    public Guid RequesterHeroId { get; set; }
	    public Guid TargetHeroId { get; set; }
	    public GuildMemberRole Role { get; set; }
	
	    public SetRoleRequestDto(Guid requesterHeroId, Guid targetHeroId, GuildMemberRole role)
	    {
	        RequesterHeroId = requesterHeroId;
	        TargetHeroId = targetHeroId;
	        Role = role;
	    }
	
	    public SetRoleRequestDto()
	    {
	    }
	
	
	    public SetRoleRequestDto(SetRoleRequestDto dto)
	    {
			RequesterHeroId = dto.RequesterHeroId;
			TargetHeroId = dto.TargetHeroId;
			Role = dto.Role;
	    }
	
		public SetRoleRequestDto Clone()
		{
			return new SetRoleRequestDto(this);
		}
	}
	/// <summary>
	/// Full definition of one skill: timings, cost, requirements, projectiles and visuals.
	/// </summary>
	[Serializable]
	public class SkillDataDto
	{
	    public string Id { get; set; }
	    public string Name { get; set; }
	    public float CastTime { get; set; }
	    public float Cooldown { get; set; }
	    public float RecoveryTime { get; set; }
	    public int Cost { get; set; }
	    public string Description { get; set; }
	    public List<ProjectileDataDto> Projectiles { get; set; }
	    public HeroClass HeroRequirement { get; set; }
	    public int LevelRequirement { get; set; }
	    public string TalentIdRequirement { get; set; }
	    public int UpgradingAmount { get; set; }
	    public TargetingDto ProjectileTargeting { get; set; }
	    public string AttackSequenceVisual { get; set; }
	    public string Icon { get; set; }
	
	    public SkillDataDto(string id, string name, float castTime, float cooldown, float recoveryTime, int cost, string description, List<ProjectileDataDto> projectiles, HeroClass heroRequirement, int levelRequirement, string talentIdRequirement, int upgradingAmount, TargetingDto projectileTargeting, string attackSequenceVisual, string icon)
	    {
	        Id = id;
	        Name = name;
	        CastTime = castTime;
	        Cooldown = cooldown;
	        RecoveryTime = recoveryTime;
	        Cost = cost;
	        Description = description;
	        Projectiles = projectiles;
	        HeroRequirement = heroRequirement;
	        LevelRequirement = levelRequirement;
	        TalentIdRequirement = talentIdRequirement;
	        UpgradingAmount = upgradingAmount;
	        ProjectileTargeting = projectileTargeting;
	        AttackSequenceVisual = attackSequenceVisual;
	        Icon = icon;
	    }
	
	    public SkillDataDto()
	    {
	    }
	
	
	    /// <summary>
	    /// The source must not be null. Projectiles and ProjectileTargeting get new objects; the
	    /// rest is copied by assignment.
	    /// </summary>
	    public SkillDataDto(SkillDataDto dto)
	    {
			Id = dto.Id;
			Name = dto.Name;
			CastTime = dto.CastTime;
			Cooldown = dto.Cooldown;
			RecoveryTime = dto.RecoveryTime;
			Cost = dto.Cost;
			Description = dto.Description;
			// Each projectile clone also rebuilds its own effect list and targeting override, so
			// cloning a skill copies two levels of nested objects.
			Projectiles = dto.Projectiles != null ? dto.Projectiles.Select(v => v.Clone()).ToList() : null;
			HeroRequirement = dto.HeroRequirement;
			LevelRequirement = dto.LevelRequirement;
			TalentIdRequirement = dto.TalentIdRequirement;
			UpgradingAmount = dto.UpgradingAmount;
			// A null targeting value stays null, so a skill without projectile targeting keeps
			// that state in its copy.
			ProjectileTargeting = dto.ProjectileTargeting != null ? dto.ProjectileTargeting.Clone() : null;
			AttackSequenceVisual = dto.AttackSequenceVisual;
			Icon = dto.Icon;
	    }
	
		/// <summary>
		/// Returns a deep copy built by the copy constructor above.
		/// </summary>
		public SkillDataDto Clone()
		{
			return new SkillDataDto(this);
		}
	}
}
