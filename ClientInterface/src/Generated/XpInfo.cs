/*
 * Carries one level entry: the level, the experience needed for the next level, a base mob
 * experience value and a list of attribute modifiers. It converts that entry between message, DTO
 * and byte array forms. The three integers map across directly, and only the modifier list is
 * converted element by element, staying null if absent. DtoFromByteArray and ToByteArray pair up
 * through the same Serialize call with delta compression off.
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
    public class XpInfo : BaseMessage
    {
        public Int32Field Level { get; private set; }
        public Int32Field ExpNeededForNextLevel { get; private set; }
        public Int32Field BaseMobXp { get; private set; }
        public RepeatedMessageField<AttributeModifier> Attributes { get; private set; }

        #region Constructors

        public XpInfo()
        {
            // Ids 1 to 3 go to the integer fields and 4 to the modifier list. The other
            // constructor chains here so these properties exist before it sets values.
            RegisterField(Level = new Int32Field("level", 1));
            RegisterField(ExpNeededForNextLevel = new Int32Field("exp_needed_for_next_level", 2));
            RegisterField(BaseMobXp = new Int32Field("base_mob_xp", 3));
            RegisterField(Attributes = new RepeatedMessageField<AttributeModifier>("attributes", 4));
        }

        public XpInfo(
            Int32 level,
            Int32 expNeededForNextLevel,
            Int32 baseMobXp,
           List<AttributeModifier> attributes
            )
            : this()
        {
            Level.Value = level;
            ExpNeededForNextLevel.Value = expNeededForNextLevel;
            BaseMobXp.Value = baseMobXp;
            Attributes.Value = attributes;
        }

        #endregion

        #region Clone

        public XpInfo Clone()
        {
            return (XpInfo)InternalClone();
        }

        #endregion

        #region DTO

        /* Serializes the data in this message to a XpInfoDto that can be easily
         * passed to external classes (e.g. Unity game object components). */
        public XpInfoDto ToDto()
        {
            // Integers are copied by value, and the modifier list becomes a new list of converted
            // items, or null. For example, level 5 with two modifiers gives Level 5 and a two-item
            // Attributes list.
            return new XpInfoDto
            {
                Level = Level.Value,
                ExpNeededForNextLevel = ExpNeededForNextLevel.Value,
                BaseMobXp = BaseMobXp.Value,
                Attributes = (Attributes.Value != null)
                    ? Attributes.Value.Select(v => v.ToDto()).ToList()
                    : null,
            };
        }

        /* Creates a DTO from a byte array */
        public static XpInfoDto DtoFromByteArray(byte[] state)
        {
            MemoryStream stream = new MemoryStream(state);
            BinaryReaderSerializer deserializer = new BinaryReaderSerializer(stream, useDeltaCompression: false);
            XpInfo msg = new XpInfo();
            // The message is empty until this call reads the stream into its registered fields.
            msg.Serialize(deserializer);
            return msg.ToDto();
        }

        #endregion
    }

    /* Extension methods for XpInfoDto */
    [DtoExtension]
    public static class XpInfoDtoExtension
    {
        /* Serializes the data in a XpInfoDto to a XpInfo. 
         * This message is used internally by the serializer. */
        public static XpInfo ToMessage(this XpInfoDto dto)
        {
            // Arguments must stay in constructor order: level, exp needed, base mob xp,
            // attributes. The first three are all Int32, so swapping two would still compile and
            // silently mix values.
            return new XpInfo(
                dto.Level,
                dto.ExpNeededForNextLevel,
                dto.BaseMobXp,
                (dto.Attributes != null)
                    ? dto.Attributes.Select(v => v.ToMessage()).ToList()
                    : null
            );
        }

        /* Creates a byte array from a DTO */
        public static byte[] ToByteArray(this XpInfoDto dto)
        {
            MemoryStream stream = new MemoryStream();
            BinaryWriterSerializer serializer = new BinaryWriterSerializer(stream, useDeltaCompression: false);
            // Delta compression is off, matching DtoFromByteArray, so bytes written here are read
            // back with the same setting.
            dto.ToMessage().Serialize(serializer);
            return stream.ToArray();
        }
    }
}
