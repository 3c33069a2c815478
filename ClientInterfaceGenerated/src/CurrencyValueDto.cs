/*
 * Pairs a CurrencyType with an int amount and copies both by direct assignment; an instance made
 * by the parameterless constructor has Amount 0.
 */
using System;

namespace ClientInterface.Generated
{
    [Serializable]
    public class CurrencyValueDto
    {
        public CurrencyType Type { get; set; }
        /// <summary>
        /// There is no range check here, so a negative amount is stored as given.
        /// </summary>
        public int Amount { get; set; }

        public CurrencyValueDto(
            CurrencyType type,
            int amount
        )
        {
            Type = type;
            Amount = amount;
        }

        public CurrencyValueDto()
        {
        }

        public CurrencyValueDto(CurrencyValueDto dto)
        {
            Type = dto.Type;
            Amount = dto.Amount;
        }

        public CurrencyValueDto Clone() => new CurrencyValueDto(this);
    }

}
