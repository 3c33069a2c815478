/*
 * Adds the reverse direction for each DTO type: ToMessage rebuilds the message through its typed
 * constructor with named arguments, converting nested DTOs and copying lists with LINQ, and
 * ToByteArray turns that message into bytes by running Serialize against a BinaryWriterSerializer
 * over a new MemoryStream. Together with DtoFromByteArray in DtoMessage.cs this gives a path from
 * DTO to bytes and back, with a temporary message object on each side. Each static class carries
 * the DtoExtension attribute from ClientInterface.Internal.
 */
using System;
using System.Linq;

namespace ClientInterface.Generated {
using ClientInterface.Internal;

/// <summary>
/// A null dto is not checked; ToMessage reads its properties directly and throws
/// NullReferenceException.
/// </summary>
[DtoExtension]
public static class CombatSkillUsedDtoExtension {

    /// <summary>
    /// Named arguments tie each DTO property to its constructor parameter, so reordering the
    /// constructor's parameters would not shift values between two fields of the same type.
    /// </summary>
    public static CombatSkillUsed ToMessage(this CombatSkillUsedDto dto) {
        return new CombatSkillUsed(
            unitId: dto.UnitId, 
            skillId: dto.SkillId, 
            cooldown: dto.Cooldown, 
            timestamp: dto.Timestamp);
    }

    /// <summary>
    /// The message built by ToMessage lives only for this call; ms.ToArray returns a new array with
    /// every byte written, regardless of the stream's current position.
    /// </summary>
    public static byte[] ToByteArray(this CombatSkillUsedDto dto) {
        var ms = new System.IO.MemoryStream();
        var serializer = new ClientInterface.BinaryWriterSerializer(ms, false);
        dto.ToMessage().Serialize(serializer);
        return ms.ToArray();
    }
}

} // Generated
namespace ClientInterface.Generated {

using ClientInterface.Internal;

[DtoExtension]
public static class CombatSpawnUnitDtoExtension {

    /// <summary>
    /// Nested Attributes and each skill DTO go through their own ToMessage; a null nested value is
    /// passed on as a null argument instead of being converted.
    /// </summary>
    public static CombatSpawnUnit ToMessage(this CombatSpawnUnitDto dto) {
        return new CombatSpawnUnit(
            unitId: dto.UnitId, 
            name: dto.Name, 
            icon: dto.Icon, 
            frame: dto.Frame, 
            spawnDuration: dto.SpawnDuration, 
            timestamp: dto.Timestamp, 
            team: dto.Team, 
            spawnIndex: dto.SpawnIndex, 
            position: dto.Position, 
            attributes: dto.Attributes != null ? dto.Attributes.ToMessage() : null, 
            level: dto.Level, 
            skills: dto.Skills != null ? dto.Skills.Select(v => v.ToMessage()).ToList() : null);
    }

    public static byte[] ToByteArray(this CombatSpawnUnitDto dto) {
        var ms = new System.IO.MemoryStream();
        var serializer = new ClientInterface.BinaryWriterSerializer(ms, false);
        dto.ToMessage().Serialize(serializer);
        return ms.ToArray();
    }
}

} // Generated
namespace ClientInterface.Generated {

using ClientInterface.Internal;

[DtoExtension]
public static class CombatUnitPositionsDtoExtension {

    /// <summary>
    /// ToList makes fresh lists, so the DTO's own list objects never reach the message; a DTO with
    /// UnitIds [3, 7] passes a new two-element list [3, 7] to the constructor.
    /// </summary>
    public static CombatUnitPositions ToMessage(this CombatUnitPositionsDto dto) {
        return new CombatUnitPositions(
            unitIds: dto.UnitIds != null ? dto.UnitIds.ToList() : null, 
            positions: dto.Positions != null ? dto.Positions.ToList() : null, 
            timestamp: dto.Timestamp);
    }

    public static byte[] ToByteArray(this CombatUnitPositionsDto dto) {
        var ms = new System.IO.MemoryStream();
        var serializer = new ClientInterface.BinaryWriterSerializer(ms, false);
        dto.ToMessage().Serialize(serializer);
        return ms.ToArray();
    }
}

} // Generated
namespace ClientInterface.Generated {

using ClientInterface.Internal;

[DtoExtension]
public static class CombatUnitStatsDtoExtension {

    /// <summary>
    /// Named arguments let hp and maxHp be matched by name, so their position in this call cannot
    /// mix the two int values up.
    /// </summary>
    public static CombatUnitStats ToMessage(this CombatUnitStatsDto dto) {
        return new CombatUnitStats(
            unitId: dto.UnitId, 
            hp: dto.Hp, 
            timestamp: dto.Timestamp, 
            maxHp: dto.MaxHp, 
            isDamageTaken: dto.IsDamageTaken);
    }

    public static byte[] ToByteArray(this CombatUnitStatsDto dto) {
        var ms = new System.IO.MemoryStream();
        var serializer = new ClientInterface.BinaryWriterSerializer(ms, false);
        dto.ToMessage().Serialize(serializer);
        return ms.ToArray();
    }
}

} // Generated
namespace ClientInterface.Generated {

using ClientInterface.Internal;

[DtoExtension]
public static class CombatUnitTextDtoExtension {

    /// <summary>
    /// Strings, including null ones, are handed over unchanged.
    /// </summary>
    public static CombatUnitText ToMessage(this CombatUnitTextDto dto) {
        return new CombatUnitText(
            targetUnitId: dto.TargetUnitId, 
            text: dto.Text, 
            color: dto.Color, 
            size: dto.Size, 
            timestamp: dto.Timestamp, 
            critHappened: dto.CritHappened);
    }

    public static byte[] ToByteArray(this CombatUnitTextDto dto) {
        var ms = new System.IO.MemoryStream();
        var serializer = new ClientInterface.BinaryWriterSerializer(ms, false);
        dto.ToMessage().Serialize(serializer);
        return ms.ToArray();
    }
}

} // Generated
namespace ClientInterface.Generated {

using ClientInterface.Internal;

[DtoExtension]
public static class CommonEffectStateDtoExtension {

    public static CommonEffectState ToMessage(this CommonEffectStateDto dto) {
        return new CommonEffectState(
            effectStartFrameId: dto.EffectStartFrameId);
    }

    public static byte[] ToByteArray(this CommonEffectStateDto dto) {
        var ms = new System.IO.MemoryStream();
        var serializer = new ClientInterface.BinaryWriterSerializer(ms, false);
        dto.ToMessage().Serialize(serializer);
        return ms.ToArray();
    }
}

} // Generated
namespace ClientInterface.Generated {

using ClientInterface.Internal;

[DtoExtension]
public static class CreateHeroRequestDtoExtension {

    public static CreateHeroRequest ToMessage(this CreateHeroRequestDto dto) {
        // dto.HeroClass is passed straight through; an enum value outside the defined members is
        // not rejected on the way to bytes.
        return new CreateHeroRequest(
            name: dto.Name, 
            heroClass: dto.HeroClass);
    }

    public static byte[] ToByteArray(this CreateHeroRequestDto dto) {
        var ms = new System.IO.MemoryStream();
        var serializer = new ClientInterface.BinaryWriterSerializer(ms, false);
        dto.ToMessage().Serialize(serializer);
        return ms.ToArray();
    }
}

} // Generated
namespace ClientInterface.Generated {

using ClientInterface.Internal;

[DtoExtension]
public static class CreateHeroResponseDtoExtension {

    /// <summary>
    /// A missing Info becomes a null argument rather than an empty profile.
    /// </summary>
    public static CreateHeroResponse ToMessage(this CreateHeroResponseDto dto) {
        return new CreateHeroResponse(
            info: dto.Info != null ? dto.Info.ToMessage() : null);
    }

    public static byte[] ToByteArray(this CreateHeroResponseDto dto) {
        var ms = new System.IO.MemoryStream();
        var serializer = new ClientInterface.BinaryWriterSerializer(ms, false);
        dto.ToMessage().Serialize(serializer);
        return ms.ToArray();
    }
}

} // Generated
namespace ClientInterface.Generated {

using ClientInterface.Internal;

[DtoExtension]
public static class CreateRequestDtoExtension {

    /// <summary>
    /// HeroId is a Guid value, so it needs no null branch, unlike the nested-message conversions in
    /// other extensions.
    /// </summary>
    public static CreateRequest ToMessage(this CreateRequestDto dto) {
        return new CreateRequest(
            heroId: dto.HeroId, 
            name: dto.Name, 
            description: dto.Description, 
            open: dto.Open);
    }

    public static byte[] ToByteArray(this CreateRequestDto dto) {
        var ms = new System.IO.MemoryStream();
        var serializer = new ClientInterface.BinaryWriterSerializer(ms, false);
        dto.ToMessage().Serialize(serializer);
        return ms.ToArray();
    }
}

} // Generated
namespace ClientInterface.Generated {

using ClientInterface.Internal;

[DtoExtension]
public static class CurrencyValueDtoExtension {

    public static CurrencyValue ToMessage(this CurrencyValueDto dto) {
        return new CurrencyValue(
            type: dto.Type, 
            amount: dto.Amount);
    }

    public static byte[] ToByteArray(this CurrencyValueDto dto) {
        var ms = new System.IO.MemoryStream();
        var serializer = new ClientInterface.BinaryWriterSerializer(ms, false);
        dto.ToMessage().Serialize(serializer);
        return ms.ToArray();
    }
}

} // Generated
namespace ClientInterface.Generated {

using ClientInterface.Internal;

[DtoExtension]
public static class DamageEffectConfigDtoExtension {

    /// <summary>
    /// Only the multiplier needs conversion; when it is null the message is built without one, and
    /// its ToDto then yields null again.
    /// </summary>
    public static DamageEffectConfig ToMessage(this DamageEffectConfigDto dto) {
        return new DamageEffectConfig(
            damageMultiplier: dto.DamageMultiplier != null ? dto.DamageMultiplier.ToMessage() : null, 
            specialEffect: dto.SpecialEffect, 
            specialEffectData: dto.SpecialEffectData, 
            specialEffectSkill: dto.SpecialEffectSkill);
    }

    /// <summary>
    /// Each call creates its own MemoryStream and serializer, so results of separate calls do not
    /// share a buffer.
    /// </summary>
    public static byte[] ToByteArray(this DamageEffectConfigDto dto) {
        var ms = new System.IO.MemoryStream();
        var serializer = new ClientInterface.BinaryWriterSerializer(ms, false);
        dto.ToMessage().Serialize(serializer);
        return ms.ToArray();
    }
}

} 
