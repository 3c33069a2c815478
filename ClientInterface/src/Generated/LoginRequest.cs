/*
 * Carries a player Guid, a Secret Guid and an optional BeaconAppEnvironment message for a login,
 * and converts them to LoginRequestDto and bytes. The two Guids are copied directly. The
 * environment is nested, so it goes through its own ToDto and
 * BeaconAppEnvironmentDtoExtension.ToMessage and stays null when absent. The byte form is written
 * and read through the same Serialize call, with a writer or with a reader.
 */
using System;
using System.IO;
using ClientInterface.Internal;

namespace ClientInterface.Generated
{
    public class LoginRequest : BaseMessage
    {
        public GuidField PlayerId { get; private set; }
        public GuidField Secret { get; private set; }
        public MessageField<BeaconAppEnvironment> AppEnvironment { get; private set; }

        public LoginRequest()
        {
            PlayerId = new GuidField("player_id", 1);
            RegisterField(PlayerId);
            Secret = new GuidField("secret", 2);
            RegisterField(Secret);
            AppEnvironment = new MessageField<BeaconAppEnvironment>("app_environment", 3);
            RegisterField(AppEnvironment);
        }

        /// <summary>
        /// Chains to this() so the three fields are created before they are set; appEnvironment may
        /// be null.
        /// </summary>
        public LoginRequest(
            System.Guid playerId,
            System.Guid secret,
            ClientInterface.Generated.BeaconAppEnvironment appEnvironment) : this()
        {
            PlayerId.Value = playerId;
            Secret.Value = secret;
            AppEnvironment.Value = appEnvironment;
        }
        
        public new LoginRequest Clone() => (LoginRequest)InternalClone();

        /// <summary>
        /// AppEnvironment is converted with ?., so an empty field gives a null DTO member.
        /// </summary>
        public LoginRequestDto ToDto() => new LoginRequestDto
        {
            PlayerId = PlayerId.Value,
            Secret = Secret.Value,
            AppEnvironment = AppEnvironment.Value?.ToDto()
        };

        public static LoginRequestDto DtoFromByteArray(byte[] state)
        {
            var stream = new MemoryStream(state);
            var deserializer = new BinaryReaderSerializer(stream, false);
            var item = new LoginRequest();
            item.Serialize(deserializer);
            return item.ToDto();
        }
    }

    [DtoExtension]
    public static class LoginRequestDtoExtension
    {
        /// <summary>
        /// The environment DTO is converted only when present, so a request without one still
        /// builds.
        /// </summary>
        public static LoginRequest ToMessage(this LoginRequestDto dto) => new LoginRequest(
            dto.PlayerId,
            dto.Secret,
            dto.AppEnvironment is null ? null : ClientInterface.Generated.BeaconAppEnvironmentDtoExtension.ToMessage(dto.AppEnvironment)
        );

        /// <summary>
        /// Writes both Guids and the environment, if present, by serializing the message built from
        /// the DTO.
        /// </summary>
        public static byte[] ToByteArray(this LoginRequestDto dto)
        {
            var memoryStream = new MemoryStream();
            var binarySerializer = new ClientInterface.BinaryWriterSerializer(memoryStream, false);
            dto.ToMessage().Serialize(binarySerializer);
            return memoryStream.ToArray();
        }
    }
}
