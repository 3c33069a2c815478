/*
 * Bundles an AttributesDto with a CalculatedAttributesDto. Copying clones each one through its own
 * Clone, so the copy owns a separate AttributesDto, including its cloned weapon and resistances. A
 * null side stays null.
 */
using System;

namespace ClientInterface.Generated
{
    [System.Serializable]
    public class AttributeDisplayInfoDto
    {
		public AttributesDto Attributes { get; set; }
		public CalculatedAttributesDto CalculatedAttributes { get; set; }

		public AttributeDisplayInfoDto(AttributesDto attributes, CalculatedAttributesDto calculatedAttributes)
		{
			Attributes = attributes;
			CalculatedAttributes = calculatedAttributes;
		}

		public AttributeDisplayInfoDto()
		{
		}

		public AttributeDisplayInfoDto(AttributeDisplayInfoDto dto)
		{
			Attributes = dto.Attributes != null ? dto.Attributes.Clone() : null;
			CalculatedAttributes = dto.CalculatedAttributes != null ? dto.CalculatedAttributes.Clone() : null;
		}

		public AttributeDisplayInfoDto Clone()
		{
			return new AttributeDisplayInfoDto(this);
		}
    }
}
