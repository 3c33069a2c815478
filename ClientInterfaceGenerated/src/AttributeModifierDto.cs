/*
 * Holds a string id and a float value. Clone returns a new instance that shares only the immutable
 * id string, so changing Value on one leaves the other as it was.
 */
using System;

namespace ClientInterface.Generated
{
    [System.Serializable]
    public class AttributeModifierDto
    {
		public string Id { get; set; }
		public float Value { get; set; }

		public AttributeModifierDto(string id, float value)
		{
			Id = id;
			Value = value;
		}

		public AttributeModifierDto()
		{
		}

		public AttributeModifierDto(AttributeModifierDto dto)
		{
			Id = dto.Id;
			Value = dto.Value;
		}

		public AttributeModifierDto Clone()
		{
			return new AttributeModifierDto(this);
		}
    }
}
