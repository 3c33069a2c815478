/*
 * Holds a single nested BeaconSessionToken message in field 1 and converts it to LoginResponseDto
 * and bytes. The token is converted through its own type and stays null when missing.
 */
using System.IO;
using ClientInterface.Internal;

namespace ClientInterface.Generated
{
    public class LoginResponse : BaseMessage
    {
        public MessageField<BeaconSessionToken> Token { get; private set; }

        public LoginResponse()
        {
            Token = new MessageField<BeaconSessionToken>("token", 1);
            RegisterField(Token);
        }

        public LoginResponse(
            ClientInterface.Generated.BeaconSessionToken token) : this()
        {
            Token.Value = token;
        }
        
        public new LoginResponse Clone() => (LoginResponse)InternalClone();

        /// <summary>
        /// A missing token gives a DTO whose Token is null instead of throwing.
        /// </summary>
        public LoginResponseDto ToDto() => new LoginResponseDto
        {
            Token = Token.Value?.ToDto()
        };

        public static LoginResponseDto DtoFromByteArray(byte[] state)
        {
            var stream = new MemoryStream(state);
            var deserializer = new BinaryReaderSerializer(stream, false);
            var item = new LoginResponse();
            item.Serialize(deserializer);
            return item.ToDto();
        }
    }

    [DtoExtension]
    public static class LoginResponseDtoExtension
    {
        /// <summary>
        /// The token DTO goes through BeaconSessionTokenDtoExtension.ToMessage only when it is not
        /// null.
        /// </summary>
        public static LoginResponse ToMessage(this LoginResponseDto dto) => new LoginResponse(
            dto.Token is null ? null : ClientInterface.Generated.BeaconSessionTokenDtoExtension.ToMessage(dto.Token)
        );

        /// <summary>
        /// Writes the response by turning the DTO into a message and calling Serialize with a
        /// writer over an in-memory stream.
        /// </summary>
        public static byte[] ToByteArray(this LoginResponseDto dto)
        {
            var memoryStream = new MemoryStream();
            var binarySerializer = new ClientInterface.BinaryWriterSerializer(memoryStream, false);
            dto.ToMessage().Serialize(binarySerializer);
            return memoryStream.ToArray();
        }
    }
}
