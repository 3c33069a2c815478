/*
 * Message describing an encounter by id, icon, name, level, description, attempt cooldown, loot
 * weight table, mob ids, weight, frame, frame color and loot tables, with conversion to
 * WorldEncounterDto and from bytes. The parameterless constructor registers all twelve fields with
 * numbers 1 to 12. The full constructor chains to it and fills them, and DtoFromByteArray reads
 * into an instance built by it. The two repeated fields hold string lists that may be null.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace ClientInterface.Generated
{
	public class WorldEncounter : BaseMessage
	{
		public StringField Id { get; private set; }

		public StringField Icon { get; private set; }

		public StringField Name { get; private set; }

		public Int32Field Level { get; private set; }

		public StringField Description { get; private set; }

		public Int32Field AttemptCooldown { get; private set; }

		public StringField LootWeightTable { get; private set; }

		public RepeatedStringField MobIds { get; private set; }

		public Int32Field Weight { get; private set; }

		public StringField Frame { get; private set; }

		public StringField FrameColor { get; private set; }

		public RepeatedStringField LootTables { get; private set; }

		public WorldEncounter()
		{
			RegisterField(Id = new StringField("id", 1));
			RegisterField(Icon = new StringField("icon", 2));
			RegisterField(Name = new StringField("name", 3));
			RegisterField(Level = new Int32Field("level", 4));
			RegisterField(Description = new StringField("description", 5));
			RegisterField(AttemptCooldown = new Int32Field("attempt_cooldown", 6));
			RegisterField(LootWeightTable = new StringField("loot_weight_table", 7));
			RegisterField(MobIds = new RepeatedStringField("mob_ids", 8));
			RegisterField(Weight = new Int32Field("weight", 9));
			RegisterField(Frame = new StringField("frame", 10));
			RegisterField(FrameColor = new StringField("frame_color", 11));
			RegisterField(LootTables = new RepeatedStringField("loot_tables", 12));
		}

		/// <summary>
		/// Null strings and null lists are passed on to the fields unchanged; the int arguments
		/// level, attemptCooldown and weight cannot be null.
		/// </summary>
		public WorldEncounter(string id, string icon, string name, int level, string description, int attemptCooldown, string lootWeightTable, List<string> mobIds, int weight, string frame, string frameColor, List<string> lootTables) : this()
		{
			Id.Value = id;
			Icon.Value = icon;
			Name.Value = name;
			Level.Value = level;
			Description.Value = description;
			AttemptCooldown.Value = attemptCooldown;
			LootWeightTable.Value = lootWeightTable;
			MobIds.Value = mobIds;
			Weight.Value = weight;
			Frame.Value = frame;
			FrameColor.Value = frameColor;
			LootTables.Value = lootTables;
		}

		public WorldEncounter Clone()
		{
			return (WorldEncounter)InternalClone();
		}

		public WorldEncounterDto ToDto()
		{
			var result = new WorldEncounterDto();
			result.Id = Id.Value;
			result.Icon = Icon.Value;
			result.Name = Name.Value;
			result.Level = Level.Value;
			result.Description = Description.Value;
			result.AttemptCooldown = AttemptCooldown.Value;
			result.LootWeightTable = LootWeightTable.Value;
			// Select(v => v).ToList() gives the DTO a new list holding the same strings. Adding to
			// or removing from the DTO list therefore leaves the message's list alone. A null list
			// stays null rather than becoming empty.
			result.MobIds = MobIds.Value?.Select(v => v).ToList();
			result.Weight = Weight.Value;
			result.Frame = Frame.Value;
			result.FrameColor = FrameColor.Value;
			// Loot table names get the same copy into a new list, with null kept as null.
			result.LootTables = LootTables.Value?.Select(v => v).ToList();
			return result;
		}

		public static WorldEncounterDto DtoFromByteArray(byte[] state)
		{
			var stream = new MemoryStream(state);
			var serializer = new BinaryReaderSerializer(stream, false);
			var message = new WorldEncounter();
			message.Serialize(serializer);
			return message.ToDto();
		}
	}
}
