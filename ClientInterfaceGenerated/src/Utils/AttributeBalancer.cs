/*
 * Converts raw attribute ratings into level-scaled percentages. AttributeConverter hands each
 * rating and the level to one helper, and Attack, Health and Weapon pass through unchanged. Each
 * scaled helper divides the rating by base_attr raised to (allyLevel - 1), times a per-stat
 * factor, so a positive rating yields a smaller percentage as the level rises.
 */
using System;
using System.Collections.Generic;
using ClientInterface.Generated;

namespace Utils;

public class AttributeBalancer
{
    /// <summary>
    /// This is the growth base. At level 1 the power is 1, and at level 11 it is about 2.594.
    /// </summary>
    private const float base_attr = 1.1f;

    /// <summary>
    /// A level below 1 makes the power less than 1, so percentages grow; for example, level 0
    /// divides by about 0.909.
    /// </summary>
    public static CalculatedAttributesDto AttributeConverter(AttributesDto normalStats, int allyLevel)
    {
        return new CalculatedAttributesDto()
        {
            Attack = normalStats.Attack,
            Health = normalStats.Health,
            AttackSpeedPercentage = GetAttackSpeedPercentage(normalStats.AttackSpeed, allyLevel),
            CriticalChancePercentage = GetCriticalPercentage(normalStats.CriticalChance, allyLevel),
            ArmorPercentage = GetArmorPercentage(normalStats.Armor, allyLevel),
            DodgePercentage = GetDodgePercentage(normalStats.Dodge, allyLevel),
            MovementSpeedPercentage = GetMovementSpeedPercentage(normalStats.MovementSpeed, allyLevel),
            PiercingPercentage = GetPiercingPercentage(normalStats.Piercing, allyLevel),
            RegenerationPercentage = GetRegenerationPercentage(normalStats.Regeneration, allyLevel),
            Resistances = GetResistancesPercentage(normalStats.Resistances, allyLevel),
            Weapon = normalStats.Weapon
        };
    }

    /// <summary>
    /// There is no extra factor here. A rating of 30 at level 2 gives 30 / 1.1 ≈ 27.27.
    /// </summary>
    public static float GetAttackSpeedPercentage(int attackSpeedRating, int allyLevel)
    {
        return attackSpeedRating / (float)Math.Pow(base_attr, allyLevel - 1);
    }
    
    /// <summary>
    /// Critical, dodge, piercing, regeneration and resistance all use the factor 2, which halves
    /// the result: a rating of 20 at level 1 gives 10.
    /// </summary>
    public static float GetCriticalPercentage(int criticalRating, int allyLevel)
    {
        return criticalRating / ((float)Math.Pow(base_attr, allyLevel - 1) * 2f);
    }
    
    /// <summary>
    /// The factor 0.5 doubles the result instead: an armor rating of 10 at level 1 gives 20.
    /// </summary>
    public static float GetArmorPercentage(int armorRating, int allyLevel)
    {
        return armorRating / ((float)Math.Pow(base_attr, allyLevel - 1) * 0.5f);
    }

    public static float GetDodgePercentage(int dodgeRating, int allyLevel)
    {
        return dodgeRating / ((float)Math.Pow(base_attr, allyLevel - 1) * 2f);
    }

    /// <summary>
    /// Returns the rating as is; allyLevel is not used.
    /// </summary>
    public static int GetMovementSpeedPercentage(int movementSpeed, int allyLevel)
    {
        return movementSpeed;
    }

    public static float GetPiercingPercentage(int piercingRating, int allyLevel)
    {
        return piercingRating / ((float)Math.Pow(base_attr, allyLevel - 1) * 2f);
    }

    public static float GetRegenerationPercentage(int regenerationRating, int allyLevel)
    {
        return regenerationRating / ((float)Math.Pow(base_attr, allyLevel - 1) * 2f);
    }

    public static List<CalculatedResistanceDto> GetResistancesPercentage(List<ResistanceDto> resistancesRatings, int allyLevel)
    {
        List<CalculatedResistanceDto> result = new List<CalculatedResistanceDto>();
        // Enumerating a null list throws; an empty list yields an empty result.
        foreach (var resistance in resistancesRatings)
        {
            result.Add(GetResistancePercentage(resistance, allyLevel));
        }
        return result;
    }
    
    public static CalculatedResistanceDto GetResistancePercentage(ResistanceDto resistance, int allyLevel)
    {
        // At level 3 the power is 1.1^2 = 1.21, so an Amount of 121 gives 121 / 2.42 = 50.
        float percentToReturn = resistance.Amount / ((float)Math.Pow(base_attr, allyLevel - 1) * 2f);
        return new CalculatedResistanceDto(resistance.Type, percentToReturn);
    }

    /// <summary>
    /// Applies the same formula to a bare rating, with no element type attached.
    /// </summary>
    public static float GetResistancePercentage(int resistanceRating, int allyLevel)
    {
        return resistanceRating / ((float)Math.Pow(base_attr, allyLevel - 1) * 2f);
    }
}
