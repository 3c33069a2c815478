/*
 * Carries five values (a string, a DateTime, an int, a bool and a second string) as a message with
 * DTO and byte conversions. Bytes are decoded by running Serialize on a fresh instance with a
 * reader. DTOs are encoded by building a message with ToMessage and running Serialize with a
 * writer.
 */
using System;
using System.Linq;
using ClientInterface;

namespace ClientInterface.Generated {
    public class BeaconSessionToken : BaseMessage {

        public StringField FullJson {get; private set;}

        public DateTimeField ExpireTime {get; private set;}

        public Int32Field ResponseCode {get; private set;}

        public BoolField Success {get; private set;}

        public StringField BeaconPlayerId {get; private set;}

        /// <summary>
        /// The registered names are snake_case strings that differ from the PascalCase property
        /// names, so renaming a property leaves its registered name unchanged.
        /// </summary>
        public BeaconSessionToken() {
            RegisterField(this.FullJson = new StringField("full_json", 1));
            RegisterField(this.ExpireTime = new DateTimeField("expire_time", 2));
            RegisterField(this.ResponseCode = new Int32Field("response_code", 3));
            RegisterField(this.Success = new BoolField("success", 4));
            RegisterField(this.BeaconPlayerId = new StringField("beacon_player_id", 5));
        }

        public BeaconSessionToken(string fullJson, DateTime expireTime, int responseCode, bool success, string beaconPlayerId) : this() {
            this.FullJson.Value = fullJson;
            this.ExpireTime.Value = expireTime;
            this.ResponseCode.Value = responseCode;
            this.Success.Value = success;
            this.BeaconPlayerId.Value = beaconPlayerId;
        }

        /// <summary>
        /// Typed wrapper over InternalClone. The cast throws InvalidCastException if that call
        /// returns any other type.
        /// </summary>
        public BeaconSessionToken Clone() {
            return (BeaconSessionToken) this.InternalClone();
        }

        public BeaconSessionTokenDto ToDto() {
            return new BeaconSessionTokenDto() {
                FullJson = this.FullJson.Value,
                ExpireTime = this.ExpireTime.Value,
                ResponseCode = this.ResponseCode.Value,
                Success = this.Success.Value,
                BeaconPlayerId = this.BeaconPlayerId.Value
            };
        }

        /// <summary>
        /// A null array throws in the MemoryStream constructor before any decoding starts.
        /// </summary>
        public static BeaconSessionTokenDto DtoFromByteArray(byte[] state) {
            var s = new System.IO.MemoryStream(state);
            var serializer = new BinaryReaderSerializer(s, false);
            var instance = new BeaconSessionToken();
            instance.Serialize(serializer);
            return instance.ToDto();
        }

    }

    [ClientInterface.Internal.DtoExtension]
    public static class BeaconSessionTokenDtoExtension {

        public static BeaconSessionToken ToMessage(this BeaconSessionTokenDto dto) {
            // Arguments go in constructor order. The two strings fullJson and beaconPlayerId could
            // be swapped without a compile error.
            return new BeaconSessionToken(dto.FullJson, dto.ExpireTime, dto.ResponseCode, dto.Success, dto.BeaconPlayerId);
        }

        public static byte[] ToByteArray(this BeaconSessionTokenDto dto) {
            var s = new System.IO.MemoryStream();
            var serializer = new BinaryWriterSerializer(s, false);
            dto.ToMessage().Serialize(serializer);
            return s.ToArray();
        }

    }


}
