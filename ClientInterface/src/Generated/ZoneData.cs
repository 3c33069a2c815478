/*
 * Describes a zone by id, name, area ids and maximum hero count, and moves it between message, DTO
 * and byte array forms. Unlike ZoneInfo, areas are plain integers here, so both directions copy
 * the list with ToList instead of converting each element. The list constructor chains to the
 * parameterless one, which registers the fields. DtoFromByteArray reads with delta compression
 * off, the same setting ToByteArray writes with.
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
    public class ZoneData : BaseMessage
    {
        public Int32Field ZoneId { get; private set; }
        public StringField Name { get; private set; }
        public RepeatedInt32Field AreaIds { get; private set; }
        public Int32Field ZoneMaxHeroes { get; private set; }

        #region Constructors

        public ZoneData()
        {
            // Ids run 1 to 4 in the order registered, the same names and ids as ZoneInfo except
            // that field 3 is area_ids here.
            RegisterField(ZoneId = new Int32Field("zone_id", 1));
            RegisterField(Name = new StringField("name", 2));
            RegisterField(AreaIds = new RepeatedInt32Field("area_ids", 3));
            RegisterField(ZoneMaxHeroes = new Int32Field("zone_max_heroes", 4));
        }

        public ZoneData(
            Int32 zoneId,
            String name,
           List<int> areaIds,
            Int32 zoneMaxHeroes
            )
            : this()
        {
            // A null areaIds or name is stored as given. ToDto then passes Name through and keeps
            // a null AreaIds null.
            ZoneId.Value = zoneId;
            Name.Value = name;
            AreaIds.Value = areaIds;
            ZoneMaxHeroes.Value = zoneMaxHeroes;
        }

        #endregion

        #region Clone

        public ZoneData Clone()
        {
            return (ZoneData)InternalClone();
        }

        #endregion

        #region DTO

        /* Serializes the data in this message to a ZoneDataDto that can be easily
         * passed to external classes (e.g. Unity game object components). */
        public ZoneDataDto ToDto()
        {
            // ToList builds a separate list, so editing the DTO's list leaves the message's list
            // unchanged; for example, area ids [3, 7] give a new list [3, 7]. A null list stays
            // null.
            return new ZoneDataDto
            {
                ZoneId = ZoneId.Value,
                Name = Name.Value,
                AreaIds = (AreaIds.Value != null) ? AreaIds.Value.ToList() : null,
                ZoneMaxHeroes = ZoneMaxHeroes.Value,
            };
        }

        /* Creates a DTO from a byte array */
        public static ZoneDataDto DtoFromByteArray(byte[] state)
        {
            MemoryStream stream = new MemoryStream(state);
            BinaryReaderSerializer deserializer = new BinaryReaderSerializer(stream, useDeltaCompression: false);
            ZoneData msg = new ZoneData();
            msg.Serialize(deserializer);
            return msg.ToDto();
        }

        #endregion
    }

    /* Extension methods for ZoneDataDto */
    [DtoExtension]
    public static class ZoneDataDtoExtension
    {
        /* Serializes the data in a ZoneDataDto to a ZoneData. 
         * This message is used internally by the serializer. */
        public static ZoneData ToMessage(this ZoneDataDto dto)
        {
            // Parameter order is zoneId, name, areaIds, zoneMaxHeroes. ZoneId and ZoneMaxHeroes
            // are both Int32, so swapping them would still compile.
            return new ZoneData(
                dto.ZoneId,
                dto.Name,
                (dto.AreaIds != null)
                    ? dto.AreaIds.ToList()
                    : null,
                dto.ZoneMaxHeroes
            );
        }

        /* Creates a byte array from a DTO */
        public static byte[] ToByteArray(this ZoneDataDto dto)
        {
            MemoryStream stream = new MemoryStream();
            BinaryWriterSerializer serializer = new BinaryWriterSerializer(stream, useDeltaCompression: false);
            // The DTO becomes a message first, because only the message can serialize itself into
            // the stream.
            dto.ToMessage().Serialize(serializer);
            return stream.ToArray();
        }
    }
}
