/*
 * Message gathering zones, areas, sub-areas, base attributes, a float power curve, combat mobs,
 * combat encounters and encounter tables, with conversion to its DTO and from bytes. Seven of the
 * eight fields are lists and one is a single nested message, and the conversions let any of them
 * be null. The parameterless constructor registers them as fields 1 to 8, and both the full
 * constructor and DtoFromByteArray start from it.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace ClientInterface.Generated
{
	public class WorldEncounterData : BaseMessage
	{
		/// <summary>
		/// The property shares its name with its element type; C# reads ZoneData as the type in
		/// type positions and as the property elsewhere, and the same holds for AreaData and
		/// SubAreaData.
		/// </summary>
		public RepeatedMessageField<ZoneData> ZoneData { get; private set; }

		public RepeatedMessageField<AreaData> AreaData { get; private set; }

		public RepeatedMessageField<SubAreaData> SubAreaData { get; private set; }

		public MessageField<Attributes> BaseAttributes { get; private set; }

		public RepeatedFloatField PowerCurve { get; private set; }

		public RepeatedMessageField<CombatMobData> Mobs { get; private set; }

		public RepeatedMessageField<CombatEncounterData> Encounters { get; private set; }

		public RepeatedMessageField<EncounterTableData> EncounterTables { get; private set; }

		public WorldEncounterData()
		{
			RegisterField(ZoneData = new RepeatedMessageField<ZoneData>("zone_data", 1));
			RegisterField(AreaData = new RepeatedMessageField<AreaData>("area_data", 2));
			RegisterField(SubAreaData = new RepeatedMessageField<SubAreaData>("sub_area_data", 3));
			RegisterField(BaseAttributes = new MessageField<Attributes>("base_attributes", 4));
			RegisterField(PowerCurve = new RepeatedFloatField("power_curve", 5));
			RegisterField(Mobs = new RepeatedMessageField<CombatMobData>("mobs", 6));
			RegisterField(Encounters = new RepeatedMessageField<CombatEncounterData>("encounters", 7));
			RegisterField(EncounterTables = new RepeatedMessageField<EncounterTableData>("encounter_tables", 8));
		}

		public WorldEncounterData(List<ZoneData> zoneData, List<AreaData> areaData, List<SubAreaData> subAreaData, Attributes baseAttributes, List<float> powerCurve, List<CombatMobData> mobs, List<CombatEncounterData> encounters, List<EncounterTableData> encounterTables) : this()
		{
			ZoneData.Value = zoneData;
			AreaData.Value = areaData;
			SubAreaData.Value = subAreaData;
			BaseAttributes.Value = baseAttributes;
			PowerCurve.Value = powerCurve;
			Mobs.Value = mobs;
			Encounters.Value = encounters;
			EncounterTables.Value = encounterTables;
		}

		public WorldEncounterData Clone()
		{
			return (WorldEncounterData)InternalClone();
		}

		public WorldEncounterDataDto ToDto()
		{
			var result = new WorldEncounterDataDto();
			// Each list element is converted with its own ToDto into a new list; a null list stays
			// null rather than becoming empty.
			result.ZoneData = ZoneData.Value?.Select(v => v.ToDto()).ToList();
			result.AreaData = AreaData.Value?.Select(v => v.ToDto()).ToList();
			result.SubAreaData = SubAreaData.Value?.Select(v => v.ToDto()).ToList();
			// The single nested attributes message is converted only when set.
			result.BaseAttributes = BaseAttributes.Value?.ToDto();
			// Floats need no conversion, so the identity Select only copies them into a new list
			// apart from the message's list.
			result.PowerCurve = PowerCurve.Value?.Select(v => v).ToList();
			result.Mobs = Mobs.Value?.Select(v => v.ToDto()).ToList();
			result.Encounters = Encounters.Value?.Select(v => v.ToDto()).ToList();
			result.EncounterTables = EncounterTables.Value?.Select(v => v.ToDto()).ToList();
			return result;
		}

		public static WorldEncounterDataDto DtoFromByteArray(byte[] state)
		{
			var stream = new MemoryStream(state);
			var serializer = new BinaryReaderSerializer(stream, false);
			var message = new WorldEncounterData();
			message.Serialize(serializer);
			return message.ToDto();
		}
	}
}
