/*
 * Pairs an encounter id string with an int weight. Clone copies both, and since strings are
 * immutable, sharing the id leaves the two copies independent.
 */
using System;

namespace ClientInterface.Generated
{
    [System.Serializable]
    public class AreaEncounterDataDto
    {
		public string EncounterId { get; set; }
		public int Weight { get; set; }

		public AreaEncounterDataDto(string encounterId, int weight)
		{
			EncounterId = encounterId;
			Weight = weight;
		}

		public AreaEncounterDataDto()
		{
		}

		public AreaEncounterDataDto(AreaEncounterDataDto dto)
		{
			EncounterId = dto.EncounterId;
			Weight = dto.Weight;
		}

		public AreaEncounterDataDto Clone()
		{
			return new AreaEncounterDataDto(this);
		}
    }
}
