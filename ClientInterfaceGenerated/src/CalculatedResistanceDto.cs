/*
 * Pairs an element type with a resistance amount; Clone builds a new instance through the copy
 * constructor, which assigns both properties as they are, and CalculatedAttributesDto uses it to
 * copy each entry of its resistance list.
 */
using System;

namespace ClientInterface.Generated
{
    [Serializable] public class CalculatedResistanceDto
    {
        #region Variables
        public ElementType Type { get; set; }
        public float Amount { get; set; }
        #endregion
        #region Constructors
        public CalculatedResistanceDto(ElementType type, float amount)
        {
            Type = type;
            Amount = amount;
        }
        public CalculatedResistanceDto() {}
        public CalculatedResistanceDto(CalculatedResistanceDto dto)
        {
            Type = dto.Type;
            Amount = dto.Amount;
        }
        #endregion
        #region Copy
        public CalculatedResistanceDto Clone() { return new CalculatedResistanceDto(this); }
        #endregion
    }
}
