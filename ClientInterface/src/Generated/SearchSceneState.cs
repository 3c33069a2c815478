/*
 * Wraps a single integer search duration and converts among the message, SearchSceneStateDto and
 * bytes. The constructor registers search_duration as field 1. Serialize reads it from a
 * BinaryReaderSerializer or writes it to a BinaryWriterSerializer. Every conversion copies the
 * value as given, with no unit or range applied.
 */
using ClientInterface;
using ClientInterface.Internal;
using System.Linq;

namespace ClientInterface.Generated
{
    public class SearchSceneState : BaseMessage
    {
        public Int32Field SearchDuration { get; private set; }
        
        public SearchSceneState()
        {
            RegisterField(SearchDuration = new Int32Field("search_duration", 1));
        }
        
        /// <summary>
        /// Chains to this() so SearchDuration exists before its Value is set.
        /// </summary>
        public SearchSceneState(
            int searchDuration
        )
        : this()
        {
            SearchDuration.Value = searchDuration;
        }
        
        /// Clone that returns the exact type instance rather than IMessage.
        public new SearchSceneState Clone()
        {
            return (SearchSceneState)InternalClone();
        }
        
        public global::ClientInterface.Generated.SearchSceneStateDto ToDto()
        {
            return new global::ClientInterface.Generated.SearchSceneStateDto
            {
                SearchDuration = SearchDuration.Value
            };
        }
        
        public static global::ClientInterface.Generated.SearchSceneStateDto DtoFromByteArray(byte[] state)
        {
            // Decoding fills an empty message through Serialize and copies its one value into a
            // DTO.
            var stream = new System.IO.MemoryStream(state);
            var serializer = new BinaryReaderSerializer(stream, false);
            var message = new SearchSceneState();
            message.Serialize(serializer);
            return message.ToDto();
        }
    }
    
    [DtoExtension]
    public static class SearchSceneStateDtoExtension
    {
        public static SearchSceneState ToMessage(this SearchSceneStateDto dto)
        {
            return new SearchSceneState(
              searchDuration: dto.SearchDuration
            );
        }

        public static byte[] ToByteArray(this SearchSceneStateDto dto)
        {
            // Serialize writes into the growable stream, and ToArray returns all of it.
            var stream = new System.IO.MemoryStream();
            var serializer = new BinaryWriterSerializer(stream, false);
            dto.ToMessage().Serialize(serializer);
            return stream.ToArray();
        }
    }

}
