/*
 * Pairs an attribute name string with a float weight. Clone copies both and shares only the
 * immutable string, so the new instance can change without touching the source.
 */
using System;

namespace ClientInterface.Generated
{
    [System.Serializable]
    public class AttributeWeightDto
    {
		public string Attribute { get; set; }
		public float Weight { get; set; }

		public AttributeWeightDto(string attribute, float weight)
		{
			Attribute = attribute;
			Weight = weight;
		}

		public AttributeWeightDto()
		{
		}

		public AttributeWeightDto(AttributeWeightDto dto)
		{
			Attribute = dto.Attribute;
			Weight = dto.Weight;
		}

		public AttributeWeightDto Clone()
		{
			return new AttributeWeightDto(this);
		}
    }
}
