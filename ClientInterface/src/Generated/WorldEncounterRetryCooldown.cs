/*
 * Message pairing a Guid id with a cooldown DateTime, with conversion to
 * WorldEncounterRetryCooldownDto and from serialized bytes.
 */
using System.IO;
using System;

namespace ClientInterface.Generated
{
	public class WorldEncounterRetryCooldown : BaseMessage
	{
		public GuidField Id { get; private set; }

		public DateTimeField CooldownTime { get; private set; }

		public WorldEncounterRetryCooldown()
		{
			RegisterField(Id = new GuidField("id", 1));
			RegisterField(CooldownTime = new DateTimeField("cooldown_time", 2));
		}

		/// <summary>
		/// Chains to the parameterless constructor so both fields are registered before values are
		/// set; neither Guid nor DateTime argument can be null.
		/// </summary>
		public WorldEncounterRetryCooldown(Guid id, DateTime cooldownTime) : this()
		{
			Id.Value = id;
			CooldownTime.Value = cooldownTime;
		}

		public WorldEncounterRetryCooldown Clone()
		{
			return (WorldEncounterRetryCooldown)InternalClone();
		}

		public WorldEncounterRetryCooldownDto ToDto()
		{
			var result = new WorldEncounterRetryCooldownDto();
			result.Id = Id.Value;
			result.CooldownTime = CooldownTime.Value;
			return result;
		}

		public static WorldEncounterRetryCooldownDto DtoFromByteArray(byte[] state)
		{
			var stream = new MemoryStream(state);
			var serializer = new BinaryReaderSerializer(stream, false);
			// A fresh instance supplies the registered fields for the reader serializer to fill
			// before conversion.
			var message = new WorldEncounterRetryCooldown();
			message.Serialize(serializer);
			return message.ToDto();
		}
	}
}
