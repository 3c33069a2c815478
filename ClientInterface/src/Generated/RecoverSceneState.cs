/*
 * Holds a starting HP, a starting maximum HP and an end time, with conversions among the message,
 * RecoverSceneStateDto and bytes. The constructor registers the three fields. Reading or writing
 * bytes goes through a temporary message whose Serialize is given a reader or a writer serializer.
 * Values are copied as given; nothing checks that StartHp is within StartMaxHp or that EndTime
 * lies ahead.
 */
using ClientInterface;
using ClientInterface.Internal;
using System.Linq;

namespace ClientInterface.Generated
{
    public class RecoverSceneState : BaseMessage
    {
        public Int32Field StartHp { get; private set; }
        
        public Int32Field StartMaxHp { get; private set; }
        
        public DateTimeField EndTime { get; private set; }
        
        public RecoverSceneState()
        {
            RegisterField(StartHp = new Int32Field("start_hp", 1));
            RegisterField(StartMaxHp = new Int32Field("start_max_hp", 2));
            RegisterField(EndTime = new DateTimeField("end_time", 3));
        }
        
        /// <summary>
        /// Depends on this() to register StartHp, StartMaxHp and EndTime before the assignments
        /// below run.
        /// </summary>
        public RecoverSceneState(
            int startHp,
            int startMaxHp,
            System.DateTime endTime
        )
        : this()
        {
            StartHp.Value = startHp;
            StartMaxHp.Value = startMaxHp;
            EndTime.Value = endTime;
        }
        
        /// Clone that returns the exact type instance rather than IMessage.
        public new RecoverSceneState Clone()
        {
            return (RecoverSceneState)InternalClone();
        }
        
        public global::ClientInterface.Generated.RecoverSceneStateDto ToDto()
        {
            return new global::ClientInterface.Generated.RecoverSceneStateDto
            {
                StartHp = StartHp.Value,
                StartMaxHp = StartMaxHp.Value,
                EndTime = EndTime.Value
            };
        }
        
        /// <summary>
        /// Reading counterpart of ToByteArray: Serialize reads the bytes into an empty message,
        /// then its fields are copied one by one into a DTO.
        /// </summary>
        public static global::ClientInterface.Generated.RecoverSceneStateDto DtoFromByteArray(byte[] state)
        {
            var stream = new System.IO.MemoryStream(state);
            var serializer = new BinaryReaderSerializer(stream, false);
            var message = new RecoverSceneState();
            message.Serialize(serializer);
            return message.ToDto();
        }
    }
    
    [DtoExtension]
    public static class RecoverSceneStateDtoExtension
    {
        public static RecoverSceneState ToMessage(this RecoverSceneStateDto dto)
        {
            return new RecoverSceneState(
              startHp: dto.StartHp,
              startMaxHp: dto.StartMaxHp,
              endTime: dto.EndTime
            );
        }

        public static byte[] ToByteArray(this RecoverSceneStateDto dto)
        {
            // Writes through ToMessage, so the DTO's values are first placed into registered
            // fields before Serialize emits them.
            var stream = new System.IO.MemoryStream();
            var serializer = new BinaryWriterSerializer(stream, false);
            dto.ToMessage().Serialize(serializer);
            return stream.ToArray();
        }
    }

}
