/*
 * Groups a zone's world encounters, their schedules and their spawns as three repeated message
 * lists. It converts the group between message, DTO and byte array forms. The parameterless
 * constructor registers the lists, and the list constructor chains to it before setting values.
 * ToDto and the extension ToMessage map every list element by element with the element's own
 * conversion, keeping null lists null. DtoFromByteArray and ToByteArray share one Serialize call
 * on the message, reading or writing with delta compression off.
 */
using System.Collections.Generic;
using System.Linq;
using ClientInterface;
using ClientInterface.Internal;
using System.IO;

#pragma warning disable 1591

namespace ClientInterface.Generated
{
    public class ZoneWorldEncounterData : BaseMessage
    {
        public RepeatedMessageField<WorldEncounter> Encounters { get; private set; }
        public RepeatedMessageField<WorldEncounterSchedule> EncounterSchedules { get; private set; }
        public RepeatedMessageField<WorldEncounterSpawn> EncounterSpawns { get; private set; }

        #region Constructors

        public ZoneWorldEncounterData()
        {
            // Registers the three lists with ids 1 to 3. The other constructor relies on these
            // properties existing, which is why it chains here first.
            RegisterField(Encounters = new RepeatedMessageField<WorldEncounter>("encounters", 1));
            RegisterField(EncounterSchedules = new RepeatedMessageField<WorldEncounterSchedule>("encounter_schedules", 2));
            RegisterField(EncounterSpawns = new RepeatedMessageField<WorldEncounterSpawn>("encounter_spawns", 3));
        }

        public ZoneWorldEncounterData(
            List<WorldEncounter> encounters,
            List<WorldEncounterSchedule> encounterSchedules,
            List<WorldEncounterSpawn> encounterSpawns
            )
            : this()
        {
            // Each list is set independently, so any of the three may be null while the others
            // hold items.
            Encounters.Value = encounters;
            EncounterSchedules.Value = encounterSchedules;
            EncounterSpawns.Value = encounterSpawns;
        }

        #endregion

        #region Clone

        public ZoneWorldEncounterData Clone()
        {
            // The cast throws if InternalClone returns an object of a different type.
            return (ZoneWorldEncounterData)InternalClone();
        }

        #endregion

        #region DTO

        /* Serializes the data in this message to a ZoneWorldEncounterDataDto that can be easily
         * passed to external classes (e.g. Unity game object components). */
        public ZoneWorldEncounterDataDto ToDto()
        {
            // Each list is rebuilt as a new List of converted elements in the original order, so
            // two encounters and no schedules give a two-item Encounters list and a null
            // EncounterSchedules list. Null lists are never turned into empty ones.
            return new ZoneWorldEncounterDataDto
            {
                Encounters = (Encounters.Value != null)
                    ? Encounters.Value.Select(v => v.ToDto()).ToList()
                    : null,

                EncounterSchedules = (EncounterSchedules.Value != null)
                    ? EncounterSchedules.Value.Select(v => v.ToDto()).ToList()
                    : null,

                EncounterSpawns = (EncounterSpawns.Value != null)
                    ? EncounterSpawns.Value.Select(v => v.ToDto()).ToList()
                    : null,
            };
        }

        /* Creates a DTO from a byte array */
        public static ZoneWorldEncounterDataDto DtoFromByteArray(byte[] state)
        {
            MemoryStream stream = new MemoryStream(state);
            BinaryReaderSerializer deserializer = new BinaryReaderSerializer(stream, useDeltaCompression: false);
            ZoneWorldEncounterData msg = new ZoneWorldEncounterData();
            // With a reading serializer, Serialize fills the empty message from the stream; ToDto
            // then converts what was read.
            msg.Serialize(deserializer);
            return msg.ToDto();
        }

        #endregion
    }

    /* Extension methods for ZoneWorldEncounterDataDto */
    [DtoExtension]
    public static class ZoneWorldEncounterDataDtoExtension
    {
        /* Serializes the data in a ZoneWorldEncounterDataDto to a ZoneWorldEncounterData. 
         * This message is used internally by the serializer. */
        public static ZoneWorldEncounterData ToMessage(this ZoneWorldEncounterDataDto dto)
        {
            // This is the reverse of ToDto: each DTO list is converted element by element with
            // ToMessage and passed in constructor order (encounters, schedules, spawns). Because
            // all three parameters are lists of different types, a misordering would not compile.
            return new ZoneWorldEncounterData(
                (dto.Encounters != null)
                    ? dto.Encounters.Select(v => v.ToMessage()).ToList()
                    : null,

                (dto.EncounterSchedules != null)
                    ? dto.EncounterSchedules.Select(v => v.ToMessage()).ToList()
                    : null,

                (dto.EncounterSpawns != null)
                    ? dto.EncounterSpawns.Select(v => v.ToMessage()).ToList()
                    : null
            );
        }

        /* Creates a byte array from a DTO */
        public static byte[] ToByteArray(this ZoneWorldEncounterDataDto dto)
        {
            MemoryStream stream = new MemoryStream();
            BinaryWriterSerializer serializer = new BinaryWriterSerializer(stream, useDeltaCompression: false);
            // The DTO becomes a message first, since Serialize lives on the message. ToArray
            // returns every byte written, whatever the stream's position.
            dto.ToMessage().Serialize(serializer);
            return stream.ToArray();
        }
    }
}
