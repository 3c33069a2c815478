/*
 * An empty message: no fields are registered. Its DTO has no members, and the byte conversions run
 * Serialize over an instance with nothing to read or write.
 */
using System.IO;
using System.Linq;
using ClientInterface;
using ClientInterface.Internal;







namespace ClientInterface.Generated
{
    public class QuestPoiData : BaseMessage
    {
        /// <summary>
        /// With no RegisterField calls here, every instance carries no data.
        /// </summary>
        public QuestPoiData()
        {
        }

        public new QuestPoiData Clone()
        {
            return (QuestPoiData)InternalClone();
        }

        public QuestPoiDataDto ToDto()
        {
            return new QuestPoiDataDto
            {
                
            };
        }

        /// <summary>
        /// The bytes in state are passed to Serialize, but the returned DTO is always empty.
        /// </summary>
        public static QuestPoiDataDto DtoFromByteArray(byte[] state)
        {
            var stream = new MemoryStream(state);
            var serializer = new ClientInterface.BinaryReaderSerializer(stream, false);

            var msg = new QuestPoiData();
            msg.Serialize(serializer);
            return msg.ToDto();
        }
    }

    [DtoExtension]
    public static class QuestPoiDataDtoExtension
    {
        public static QuestPoiData ToMessage(this QuestPoiDataDto dto)
        {
            // The empty argument list calls the parameterless constructor, so nothing from the DTO
            // is used.
            return new QuestPoiData
            (
                
            );
        }

        public static byte[] ToByteArray(this QuestPoiDataDto dto)
        {
            var stream = new MemoryStream();
            var serializer = new ClientInterface.BinaryWriterSerializer(stream, false);

            var msg = dto.ToMessage();
            msg.Serialize(serializer);
            return stream.ToArray();
        }
        }
}
