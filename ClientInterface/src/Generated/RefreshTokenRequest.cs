/*
 * Carries a player id and a nested BeaconAppEnvironment message, and converts among this message,
 * RefreshTokenRequestDto and bytes. The nested environment is converted recursively by its own
 * ToDto and ToMessage. A null environment stays null in both directions. Serialize moves both
 * registered fields between the message and a stream, given either a reader or a writer
 * serializer.
 */
using ClientInterface;
using ClientInterface.Internal;
using System.Linq;

namespace ClientInterface.Generated
{
    public class RefreshTokenRequest : BaseMessage
    {
        public GuidField PlayerId { get; private set; }
        
        public MessageField<global::ClientInterface.Generated.BeaconAppEnvironment> AppEnvironment { get; private set; }
        
        public RefreshTokenRequest()
        {
            RegisterField(PlayerId = new GuidField("player_id", 1));
            RegisterField(AppEnvironment = new MessageField<global::ClientInterface.Generated.BeaconAppEnvironment>("app_environment", 2));
        }
        
        /// <summary>
        /// Calls this() first so both fields exist; appEnvironment may be null, and ToDto and
        /// ToMessage carry that null through.
        /// </summary>
        public RefreshTokenRequest(
            System.Guid playerId,
            global::ClientInterface.Generated.BeaconAppEnvironment appEnvironment
        )
        : this()
        {
            PlayerId.Value = playerId;
            AppEnvironment.Value = appEnvironment;
        }
        
        /// Clone that returns the exact type instance rather than IMessage.
        public new RefreshTokenRequest Clone()
        {
            return (RefreshTokenRequest)InternalClone();
        }
        
        public global::ClientInterface.Generated.RefreshTokenRequestDto ToDto()
        {
            return new global::ClientInterface.Generated.RefreshTokenRequestDto
            {
                // AppEnvironment is null-checked before its ToDto is called, so a request without
                // an environment yields a DTO whose AppEnvironment is null instead of throwing.
                PlayerId = PlayerId.Value,
                AppEnvironment = AppEnvironment.Value != null ? AppEnvironment.Value.ToDto() : null
            };
        }
        
        public static global::ClientInterface.Generated.RefreshTokenRequestDto DtoFromByteArray(byte[] state)
        {
            var stream = new System.IO.MemoryStream(state);
            var serializer = new BinaryReaderSerializer(stream, false);
            var message = new RefreshTokenRequest();
            message.Serialize(serializer);
            return message.ToDto();
        }
    }
    
    [DtoExtension]
    public static class RefreshTokenRequestDtoExtension
    {
        public static RefreshTokenRequest ToMessage(this RefreshTokenRequestDto dto)
        {
            // The nested DTO is turned back into a BeaconAppEnvironment message through its own
            // ToMessage extension, only when it is present.
            return new RefreshTokenRequest(
              playerId: dto.PlayerId,
              appEnvironment: dto.AppEnvironment != null ? dto.AppEnvironment.ToMessage() : null
            );
        }

        public static byte[] ToByteArray(this RefreshTokenRequestDto dto)
        {
            var stream = new System.IO.MemoryStream();
            var serializer = new BinaryWriterSerializer(stream, false);
            dto.ToMessage().Serialize(serializer);
            return stream.ToArray();
        }
    }

}
