/*
 * Holds three repeated message lists (quest states, dynamic quest zone info and dynamic quests)
 * and moves them between message, DTO and byte array forms. The parameterless constructor
 * registers the fields, and the list constructor chains to it before setting values. ToDto and the
 * DTO extension ToMessage map each list element by element, keeping null lists null.
 * DtoFromByteArray and ToByteArray both go through the message's Serialize call with delta
 * compression off, one reading and one writing.
 */
using System.Collections.Generic;
using System.Linq;
using ClientInterface;
using ClientInterface.Internal;
using System.IO;

#pragma warning disable 1591

namespace ClientInterface.Generated
{
    public class WorldQuestData : BaseMessage
    {
        public RepeatedMessageField<QuestState> Quests { get; private set; }
        public RepeatedMessageField<DynamicQuestZoneInfo> DynamicZoneInfo { get; private set; }
        public RepeatedMessageField<DynamicQuestsInfo> DynamicQuests { get; private set; }

        #region Constructors

        public WorldQuestData()
        {
            // Each property is created and registered in one expression with a name and an id, 1
            // to 3. Until this constructor runs the properties are null, which is why the list
            // constructor chains here with : this().
            RegisterField(Quests = new RepeatedMessageField<QuestState>("quests", 1));
            RegisterField(DynamicZoneInfo = new RepeatedMessageField<DynamicQuestZoneInfo>("dynamic_zone_info", 2));
            RegisterField(DynamicQuests = new RepeatedMessageField<DynamicQuestsInfo>("dynamic_quests", 3));
        }

        public WorldQuestData(
            List<QuestState> quests,
            List<DynamicQuestZoneInfo> dynamicZoneInfo,
            List<DynamicQuestsInfo> dynamicQuests
            )
            : this()
        {
            // A null argument goes straight into Value. ToDto checks each Value for null before
            // mapping it.
            Quests.Value = quests;
            DynamicZoneInfo.Value = dynamicZoneInfo;
            DynamicQuests.Value = dynamicQuests;
        }

        #endregion

        #region Clone

        public WorldQuestData Clone()
        {
            // The cast throws if InternalClone returns an object of any other type.
            return (WorldQuestData)InternalClone();
        }

        #endregion

        #region DTO

        /* Serializes the data in this message to a WorldQuestDataDto that can be easily
         * passed to external classes (e.g. Unity game object components). */
        public WorldQuestDataDto ToDto()
        {
            // Each list becomes a new List built from every element's ToDto, in the same order;
            // for example, two quest states give a two-item list. A null list stays null rather
            // than turning empty, so callers can tell "no list" from "empty list".
            return new WorldQuestDataDto
            {
                Quests = (Quests.Value != null)
                    ? Quests.Value.Select(v => v.ToDto()).ToList()
                    : null,

                DynamicZoneInfo = (DynamicZoneInfo.Value != null)
                    ? DynamicZoneInfo.Value.Select(v => v.ToDto()).ToList()
                    : null,

                DynamicQuests = (DynamicQuests.Value != null)
                    ? DynamicQuests.Value.Select(v => v.ToDto()).ToList()
                    : null,
            };
        }

        /* Creates a DTO from a byte array */
        public static WorldQuestDataDto DtoFromByteArray(byte[] state)
        {
            MemoryStream stream = new MemoryStream(state);
            // Delta compression is off here, matching the setting ToByteArray writes with.
            BinaryReaderSerializer deserializer = new BinaryReaderSerializer(stream, useDeltaCompression: false);
            WorldQuestData msg = new WorldQuestData();
            // With a reading serializer, Serialize fills the freshly constructed message from the
            // stream instead of writing it out.
            msg.Serialize(deserializer);
            return msg.ToDto();
        }

        #endregion
    }

    /* Extension methods for WorldQuestDataDto */
    [DtoExtension]
    public static class WorldQuestDataDtoExtension
    {
        /* Serializes the data in a WorldQuestDataDto to a WorldQuestData. 
         * This message is used internally by the serializer. */
        public static WorldQuestData ToMessage(this WorldQuestDataDto dto)
        {
            // This is the reverse of ToDto: each DTO list is converted element by element with
            // ToMessage, null stays null, and the results go to the list constructor in field
            // order.
            return new WorldQuestData(
                (dto.Quests != null)
                    ? dto.Quests.Select(v => v.ToMessage()).ToList()
                    : null,

                (dto.DynamicZoneInfo != null)
                    ? dto.DynamicZoneInfo.Select(v => v.ToMessage()).ToList()
                    : null,

                (dto.DynamicQuests != null)
                    ? dto.DynamicQuests.Select(v => v.ToMessage()).ToList()
                    : null
            );
        }

        /* Creates a byte array from a DTO */
        public static byte[] ToByteArray(this WorldQuestDataDto dto)
        {
            MemoryStream stream = new MemoryStream();
            BinaryWriterSerializer serializer = new BinaryWriterSerializer(stream, useDeltaCompression: false);
            // The DTO is turned into a message first, because Serialize lives on the message.
            // MemoryStream.ToArray returns all bytes written, whatever the stream position.
            dto.ToMessage().Serialize(serializer);
            return stream.ToArray();
        }
    }
}
