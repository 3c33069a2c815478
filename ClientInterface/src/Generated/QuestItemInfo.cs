/*
 * Links a quest item back to a source item id and a list of mob ids, stored as a repeated string
 * field and a string field. Conversion to the DTO and back copies the mob list with ToList, and a
 * null list stays null. Byte conversion reads or writes through the message's Serialize.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ClientInterface;
using ClientInterface.Internal;

namespace ClientInterface.Generated
{
    public class QuestItemInfo : BaseMessage
    {
        public RepeatedStringField DynamicMobs { get; private set; }
        public StringField OriginalItemId { get; private set; }

        /// <summary>
        /// Registers the mob list as number 1 and the source item id as number 2.
        /// </summary>
        public QuestItemInfo()
        {
            RegisterField(DynamicMobs = new RepeatedStringField("dynamic_mobs", 1));
            RegisterField(OriginalItemId = new StringField("original_item_id", 2));
        }

        public QuestItemInfo( List<string> dynamicMobs,  string originalItemId) : this()
        {
            DynamicMobs.Value = dynamicMobs;
            OriginalItemId.Value = originalItemId;
        }

        public new QuestItemInfo Clone()
        {
            return (QuestItemInfo)InternalClone();
        }

        /// <summary>
        /// The DTO gets a new list built by ToList, not the list that Value returned.
        /// </summary>
        public QuestItemInfoDto ToDto()
        {
            return new QuestItemInfoDto
            {
                DynamicMobs = DynamicMobs.Value != null ? DynamicMobs.Value.ToList() : null,
				OriginalItemId = OriginalItemId.Value
            };
        }

        /// <summary>
        /// A reader-driven Serialize fills the new instance from state before the DTO copy is made.
        /// </summary>
        public static QuestItemInfoDto DtoFromByteArray(byte[] state)
        {
            var stream = new MemoryStream(state);
            var serializer = new ClientInterface.BinaryReaderSerializer(stream, false);

            var msg = new QuestItemInfo();
            msg.Serialize(serializer);
            return msg.ToDto();
        }
    }

    [DtoExtension]
    public static class QuestItemInfoDtoExtension
    {
        /// <summary>
        /// Likewise, the message receives a ToList copy of the DTO's list, not the DTO's own
        /// instance.
        /// </summary>
        public static QuestItemInfo ToMessage(this QuestItemInfoDto dto)
        {
            return new QuestItemInfo
            (
                dynamicMobs : dto.DynamicMobs != null ? dto.DynamicMobs.ToList() : null,
				originalItemId : dto.OriginalItemId
            );
        }

        public static byte[] ToByteArray(this QuestItemInfoDto dto)
        {
            var stream = new MemoryStream();
            var serializer = new ClientInterface.BinaryWriterSerializer(stream, false);

            var msg = dto.ToMessage();
            msg.Serialize(serializer);
            return stream.ToArray();
        }
        }
}
