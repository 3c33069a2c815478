/*
 * Holds ten string values and one 32-bit integer as a message that converts to and from a plain
 * DTO and to and from bytes. Reading runs bytes into a fresh empty message, through Serialize with
 * a reader-backed serializer, then ToDto. Writing runs a DTO through ToMessage, then Serialize
 * with a writer-backed serializer, into bytes. Each conversion builds a new message, so calls
 * share no state.
 */
using System.Linq;
using ClientInterface;

namespace ClientInterface.Generated {
    public class BeaconAppEnvironment : BaseMessage {

        public StringField BuildId {get; private set;}

        public StringField ClientVersion {get; private set;}

        public StringField Definition {get; private set;}

        public StringField DeviceType {get; private set;}

        public StringField DistChannel {get; private set;}

        public StringField DeviceAccountId {get; private set;}

        public StringField InstallationId {get; private set;}

        public StringField Locale {get; private set;}

        public StringField OsVersion {get; private set;}

        public StringField Os {get; private set;}

        public Int32Field UtcOffsetInSeconds {get; private set;}

        /// <summary>
        /// Creates each field object with a name and a number and registers it. Every other member
        /// reads or writes these objects, so they must exist before any Value is touched.
        /// </summary>
        public BeaconAppEnvironment() {
            RegisterField(this.BuildId = new StringField("BuildId", 1));
            RegisterField(this.ClientVersion = new StringField("ClientVersion", 2));
            RegisterField(this.Definition = new StringField("Definition", 3));
            RegisterField(this.DeviceType = new StringField("DeviceType", 4));
            RegisterField(this.DistChannel = new StringField("DistChannel", 5));
            RegisterField(this.DeviceAccountId = new StringField("DeviceAccountId", 6));
            RegisterField(this.InstallationId = new StringField("InstallationId", 7));
            RegisterField(this.Locale = new StringField("Locale", 8));
            RegisterField(this.OsVersion = new StringField("OsVersion", 9));
            RegisterField(this.Os = new StringField("Os", 10));
            RegisterField(this.UtcOffsetInSeconds = new Int32Field("UtcOffsetInSeconds", 11));
        }

        /// <summary>
        /// Chains to the parameterless constructor so the fields exist, then copies the arguments
        /// in parameter order. ToMessage passes DTO properties positionally to this list.
        /// </summary>
        public BeaconAppEnvironment(string buildId, string clientVersion, string definition, string deviceType, string distChannel, string deviceAccountId, string installationId, string locale, string osVersion, string os, int utcOffsetInSeconds) : this() {
            this.BuildId.Value = buildId;
            this.ClientVersion.Value = clientVersion;
            this.Definition.Value = definition;
            this.DeviceType.Value = deviceType;
            this.DistChannel.Value = distChannel;
            this.DeviceAccountId.Value = deviceAccountId;
            this.InstallationId.Value = installationId;
            this.Locale.Value = locale;
            this.OsVersion.Value = osVersion;
            this.Os.Value = os;
            this.UtcOffsetInSeconds.Value = utcOffsetInSeconds;
        }

        public BeaconAppEnvironment Clone() {
            return (BeaconAppEnvironment) this.InternalClone();
        }

        /// <summary>
        /// All values are strings or an int, so the DTO takes them directly with no null checks or
        /// nested conversion.
        /// </summary>
        public BeaconAppEnvironmentDto ToDto() {
            return new BeaconAppEnvironmentDto() {
                BuildId = this.BuildId.Value,
                ClientVersion = this.ClientVersion.Value,
                Definition = this.Definition.Value,
                DeviceType = this.DeviceType.Value,
                DistChannel = this.DistChannel.Value,
                DeviceAccountId = this.DeviceAccountId.Value,
                InstallationId = this.InstallationId.Value,
                Locale = this.Locale.Value,
                OsVersion = this.OsVersion.Value,
                Os = this.Os.Value,
                UtcOffsetInSeconds = this.UtcOffsetInSeconds.Value
            };
        }

        /// <summary>
        /// The message only serves to decode the bytes and is dropped after ToDto. A null array
        /// makes the MemoryStream constructor throw ArgumentNullException.
        /// </summary>
        public static BeaconAppEnvironmentDto DtoFromByteArray(byte[] state) {
            var s = new System.IO.MemoryStream(state);
            var serializer = new BinaryReaderSerializer(s, false);
            var instance = new BeaconAppEnvironment();
            instance.Serialize(serializer);
            return instance.ToDto();
        }

    }

    [ClientInterface.Internal.DtoExtension]
    public static class BeaconAppEnvironmentDtoExtension {

        /// <summary>
        /// Ten of the eleven arguments are strings, so two swapped here would still compile and
        /// silently land in the wrong fields.
        /// </summary>
        public static BeaconAppEnvironment ToMessage(this BeaconAppEnvironmentDto dto) {
            return new BeaconAppEnvironment(dto.BuildId, dto.ClientVersion, dto.Definition, dto.DeviceType, dto.DistChannel, dto.DeviceAccountId, dto.InstallationId, dto.Locale, dto.OsVersion, dto.Os, dto.UtcOffsetInSeconds);
        }

        /// <summary>
        /// ToArray returns exactly the bytes Serialize wrote, whatever the stream's current
        /// position.
        /// </summary>
        public static byte[] ToByteArray(this BeaconAppEnvironmentDto dto) {
            var s = new System.IO.MemoryStream();
            var serializer = new BinaryWriterSerializer(s, false);
            dto.ToMessage().Serialize(serializer);
            return s.ToArray();
        }

    }


}
