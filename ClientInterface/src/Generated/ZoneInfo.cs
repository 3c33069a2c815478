/*
 * Describes a zone by id, name, full area messages and maximum hero count, and moves it between
 * message, DTO and byte array forms. The integers and name map across directly, while each Area is
 * converted with its own ToDto or ToMessage. A null area list stays null both ways. The byte array
 * methods both go through the message's Serialize call with delta compression off, so a round trip
 * keeps all four fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ClientInterface;
using ClientInterface.Internal;
using System.IO;

#pragma warning disable 1591

namespace ClientInterface.Generated
{
    public class ZoneInfo : BaseMessage
    {
        public Int32Field ZoneId { get; private set; }
        public StringField Name { get; private set; }
        public RepeatedMessageField<Area> Areas { get; private set; }
        public Int32Field ZoneMaxHeroes { get; private set; }

        #region Constructors

        public ZoneInfo()
        {
            // Same names and ids as ZoneData except field 3, which holds Area messages rather than
            // integer ids.
            RegisterField(ZoneId = new Int32Field("zone_id", 1));
            RegisterField(Name = new StringField("name", 2));
            RegisterField(Areas = new RepeatedMessageField<Area>("areas", 3));
            RegisterField(ZoneMaxHeroes = new Int32Field("zone_max_heroes", 4));
        }

        public ZoneInfo(
            Int32 zoneId,
            String name,
           List<Area> areas,
            Int32 zoneMaxHeroes
            )
            : this()
        {
            // Values are set only after : this() has created and registered every field property.
            ZoneId.Value = zoneId;
            Name.Value = name;
            Areas.Value = areas;
            ZoneMaxHeroes.Value = zoneMaxHeroes;
        }

        #endregion

        #region Clone

        public ZoneInfo Clone()
        {
            return (ZoneInfo)InternalClone();
        }

        #endregion

        #region DTO

        /* Serializes the data in this message to a ZoneInfoDto that can be easily
         * passed to external classes (e.g. Unity game object components). */
        public ZoneInfoDto ToDto()
        {
            // Each Area is converted with its ToDto into a new list in the same order; for
            // example, three areas give a three-item list. Null stays null, and the other three
            // fields copy straight across.
            return new ZoneInfoDto
            {
                ZoneId = ZoneId.Value,
                Name = Name.Value,
                Areas = (Areas.Value != null)
                    ? Areas.Value.Select(v => v.ToDto()).ToList()
                    : null,
                ZoneMaxHeroes = ZoneMaxHeroes.Value,
            };
        }

        /* Creates a DTO from a byte array */
        public static ZoneInfoDto DtoFromByteArray(byte[] state)
        {
            MemoryStream stream = new MemoryStream(state);
            BinaryReaderSerializer deserializer = new BinaryReaderSerializer(stream, useDeltaCompression: false);
            ZoneInfo msg = new ZoneInfo();
            // The new message starts empty; Serialize with a reading serializer fills it from the
            // stream.
            msg.Serialize(deserializer);
            return msg.ToDto();
        }

        #endregion
    }

    /* Extension methods for ZoneInfoDto */
    [DtoExtension]
    public static class ZoneInfoDtoExtension
    {
        /* Serializes the data in a ZoneInfoDto to a ZoneInfo. 
         * This message is used internally by the serializer. */
        public static ZoneInfo ToMessage(this ZoneInfoDto dto)
        {
            // Argument order must match the constructor. ZoneId and ZoneMaxHeroes are both Int32,
            // so swapping them compiles silently.
            return new ZoneInfo(
                dto.ZoneId,
                dto.Name,
                (dto.Areas != null)
                    ? dto.Areas.Select(v => v.ToMessage()).ToList()
                    : null,
                dto.ZoneMaxHeroes
            );
        }

        /* Creates a byte array from a DTO */
        public static byte[] ToByteArray(this ZoneInfoDto dto)
        {
            MemoryStream stream = new MemoryStream();
            BinaryWriterSerializer serializer = new BinaryWriterSerializer(stream, useDeltaCompression: false);
            // Writing uses the same delta compression setting as DtoFromByteArray reads with.
            dto.ToMessage().Serialize(serializer);
            return stream.ToArray();
        }
    }
}
