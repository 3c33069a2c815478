/*
 * Message tying a Guid id and a despawn time to a WorldEncounter and its spawn, schedule and path
 * messages, with conversion to WorldEncounterInfoDto and from bytes. The parameterless constructor
 * registers six fields, and the other paths build on it.
 */
using System.IO;
using System;

namespace ClientInterface.Generated
{
	public class WorldEncounterInfo : BaseMessage
	{
		public GuidField Id { get; private set; }

		public DateTimeField DespawnTime { get; private set; }

		public MessageField<WorldEncounter> Encounter { get; private set; }

		public MessageField<WorldEncounterSpawn> Spawn { get; private set; }

		public MessageField<WorldEncounterSchedule> Schedule { get; private set; }

		/// <summary>
		/// Path here resolves to this namespace's Path type ahead of System.IO.Path from the using
		/// directive, because types in the enclosing namespace take precedence over imported ones.
		/// </summary>
		public MessageField<Path> Path { get; private set; }

		public WorldEncounterInfo()
		{
			RegisterField(Id = new GuidField("id", 1));
			RegisterField(DespawnTime = new DateTimeField("despawn_time", 2));
			RegisterField(Encounter = new MessageField<WorldEncounter>("encounter", 3));
			RegisterField(Spawn = new MessageField<WorldEncounterSpawn>("spawn", 4));
			RegisterField(Schedule = new MessageField<WorldEncounterSchedule>("schedule", 5));
			RegisterField(Path = new MessageField<Path>("path", 6));
		}

		public WorldEncounterInfo(Guid id, DateTime despawnTime, WorldEncounter encounter, WorldEncounterSpawn spawn, WorldEncounterSchedule schedule, Path path) : this()
		{
			Id.Value = id;
			DespawnTime.Value = despawnTime;
			Encounter.Value = encounter;
			Spawn.Value = spawn;
			Schedule.Value = schedule;
			Path.Value = path;
		}

		public WorldEncounterInfo Clone()
		{
			return (WorldEncounterInfo)InternalClone();
		}

		public WorldEncounterInfoDto ToDto()
		{
			var result = new WorldEncounterInfoDto();
			// The Guid and DateTime values are copied directly, while the four nested messages use
			// ?. so an unset one leaves its DTO member null.
			result.Id = Id.Value;
			result.DespawnTime = DespawnTime.Value;
			result.Encounter = Encounter.Value?.ToDto();
			result.Spawn = Spawn.Value?.ToDto();
			result.Schedule = Schedule.Value?.ToDto();
			result.Path = Path.Value?.ToDto();
			return result;
		}

		public static WorldEncounterInfoDto DtoFromByteArray(byte[] state)
		{
			var stream = new MemoryStream(state);
			var serializer = new BinaryReaderSerializer(stream, false);
			var message = new WorldEncounterInfo();
			message.Serialize(serializer);
			return message.ToDto();
		}
	}
}
