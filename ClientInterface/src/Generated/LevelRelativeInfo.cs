/*
 * Holds an Int32 relative level with three float values, xp gain, damage and miss, and converts
 * them to LevelRelativeInfoDto and bytes. LevelRelativeInfoTable keeps a list of these rows. All
 * four values are plain, so ToDto and ToMessage copy them without null checks.
 */
using System;
using System.IO;
using ClientInterface.Internal;

namespace ClientInterface.Generated
{
    public class LevelRelativeInfo : BaseMessage
    {
        public Int32Field RelativeLevel { get; private set; }
        public FloatField XpGain { get; private set; }
        public FloatField Damage { get; private set; }
        public FloatField Miss { get; private set; }

        /// <summary>
        /// RelativeLevel uses Int32Field while the other three use FloatField, matching the Int32
        /// and Single constructor parameters. The fields are numbered 1 to 4.
        /// </summary>
        public LevelRelativeInfo()
        {
            RelativeLevel = new Int32Field("relative_level", 1);
            RegisterField(RelativeLevel);
            XpGain = new FloatField("xp_gain", 2);
            RegisterField(XpGain);
            Damage = new FloatField("damage", 3);
            RegisterField(Damage);
            Miss = new FloatField("miss", 4);
            RegisterField(Miss);
        }

        public LevelRelativeInfo(
            global::System.Int32 relativeLevel,
            global::System.Single xpGain,
            global::System.Single damage,
            global::System.Single miss) : this()
        {
            RelativeLevel.Value = relativeLevel;
            XpGain.Value = xpGain;
            Damage.Value = damage;
            Miss.Value = miss;
        }
        
        public new LevelRelativeInfo Clone() => (LevelRelativeInfo)InternalClone();

        public LevelRelativeInfoDto ToDto() => new LevelRelativeInfoDto
        {
            RelativeLevel = RelativeLevel.Value,
            XpGain = XpGain.Value,
            Damage = Damage.Value,
            Miss = Miss.Value
        };

        /// <summary>
        /// Reads one row from the bytes by calling Serialize with a reader on an empty instance.
        /// </summary>
        public static LevelRelativeInfoDto DtoFromByteArray(byte[] state)
        {
            var stream = new MemoryStream(state);
            var deserializer = new BinaryReaderSerializer(stream, false);
            var item = new LevelRelativeInfo();
            item.Serialize(deserializer);
            return item.ToDto();
        }
    }

    [DtoExtension]
    public static class LevelRelativeInfoDtoExtension
    {
        public static LevelRelativeInfo ToMessage(this LevelRelativeInfoDto dto) => new LevelRelativeInfo(
            dto.RelativeLevel,
            dto.XpGain,
            dto.Damage,
            dto.Miss
        );

        /// <summary>
        /// Writes one row alone; inside a LevelRelativeInfoTable the rows are written through the
        /// table instead.
        /// </summary>
        public static byte[] ToByteArray(this LevelRelativeInfoDto dto)
        {
            var memoryStream = new MemoryStream();
            var binarySerializer = new ClientInterface.BinaryWriterSerializer(memoryStream, false);
            dto.ToMessage().Serialize(binarySerializer);
            return memoryStream.ToArray();
        }
    }
}
