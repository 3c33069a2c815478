/*
 * Wraps a single repeated int field, previous_targets, as a BaseMessage, with conversion to and
 * from CombatLogicTargetingStateDto and byte arrays. It uses the same round trip as
 * CombatLogicState: bytes go through Serialize with a reader and then ToDto, and a DTO goes
 * through ToMessage and then Serialize with a writer.
 */
using System.Collections.Generic;
using System.Linq;
using System.IO;
using ClientInterface.Internal;
namespace ClientInterface.Generated
{
    public class CombatLogicTargetingState : BaseMessage
    {
        public RepeatedInt32Field PreviousTargets { get; private set; }

        public CombatLogicTargetingState()
        {
            RegisterField(PreviousTargets = new RepeatedInt32Field("previous_targets", 1));
        }

        public CombatLogicTargetingState(List<int> previousTargets) : this()
        {
            PreviousTargets.Value = previousTargets;
        }

        public CombatLogicTargetingState Clone()
        {
            return (CombatLogicTargetingState)InternalClone();
        }

        public CombatLogicTargetingStateDto ToDto()
        {
            // ToList gives the DTO a new List<int>, so a later change to the DTO's list does not
            // reach this message; a null list stays null.
            return new CombatLogicTargetingStateDto
            {
                PreviousTargets = PreviousTargets.Value != null ? PreviousTargets.Value.ToList() : null
            };
        }

        public static CombatLogicTargetingStateDto DtoFromByteArray(byte[] state)
        {
        MemoryStream strm = new MemoryStream(state);
        BinaryReaderSerializer ds = new BinaryReaderSerializer(strm, false);
            CombatLogicTargetingState msg = new CombatLogicTargetingState();
            msg.Serialize(ds);
            return msg.ToDto();
        }
    }

    [DtoExtension]
    public static class CombatLogicTargetingStateDtoExtension
    {
        public static CombatLogicTargetingState ToMessage(this CombatLogicTargetingStateDto dto)
        {
            // The DTO list is copied with ToList before it reaches the constructor, so the message
            // does not hold the DTO's own list instance.
            return new CombatLogicTargetingState(dto.PreviousTargets != null ? dto.PreviousTargets.ToList() : null);
        }

        public static byte[] ToByteArray(this CombatLogicTargetingStateDto dto)
        {
            var ms = new MemoryStream();
            var bw = new BinaryWriterSerializer(ms, false);
            dto.ToMessage().Serialize(bw);
            return ms.ToArray();
        }
    }
}
