using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Threading.Tasks;
using ClientInterface;
using ClientInterface.Internal;

namespace ClientInterface.Tests
{
    // The server's side of the socket for the client tests: the handshake, then GamePackets
    // written with the project's own serializers. Every wait is bounded.
    public sealed class TestServer : IDisposable
    {
        public static readonly TimeSpan Timeout = TimeSpan.FromSeconds(20);

        private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        private Socket socket;
        private NetworkStream stream;

        public byte[] Hello { get; } = new byte[4];
        public bool ChallengeEchoed { get; private set; }
        public IPEndPoint Endpoint => (IPEndPoint)listener.LocalEndpoint;

        public TestServer()
        {
            listener.Start();
        }

        // Accepts the next connection and answers the handshake with the given status.
        public async Task Accept(Common.Version.Status status = Common.Version.Status.Supported)
        {
            socket = await listener.AcceptSocketAsync().WaitAsync(Timeout);
            stream = new NetworkStream(socket);
            await stream.ReadExactlyAsync(Hello).AsTask().WaitAsync(Timeout);
            stream.WriteByte((byte)status);
            if (status == Common.Version.Status.Supported)
            {
                var challenge = RandomNumberGenerator.GetBytes(16);
                // The challenge arrives in two parts, as TCP may deliver it.
                stream.Write(challenge, 0, 8);
                await Task.Delay(100);
                stream.Write(challenge, 8, 8);
                var echo = new byte[16];
                await stream.ReadExactlyAsync(echo).AsTask().WaitAsync(Timeout);
                ChallengeEchoed = echo.SequenceEqual(challenge);
            }
        }

        public Task<GamePacket> Receive()
        {
            return Task.Run(() =>
            {
                var packet = new GamePacket();
                packet.Deserialize(new BinaryReader(stream));
                return packet;
            }).WaitAsync(Timeout);
        }

        // Sends a packet whose payload is the error byte and whatever write adds.
        public void Send(int id, short requestId, short fieldId, byte error, Action<ISerializer> write)
        {
            var output = new MemoryStream();
            var serializer = new BinaryWriterSerializer(output, true);
            serializer.Serialize(ref error);
            write(serializer);
            var writer = new BinaryWriter(stream);
            new GamePacket { id = id, requestId = requestId, fieldId = fieldId, payload = output.ToArray() }.Serialize(writer);
            writer.Flush();
        }

        // Answers a request with no view change and the given response message.
        public void Respond(GamePacket request, IMessage response)
        {
            Send(request.id, request.requestId, request.fieldId, 0, s =>
            {
                short noViewChange = 0;
                s.Serialize(ref noViewChange);
                response.Serialize(s);
            });
        }

        public void CloseConnection()
        {
            socket.Shutdown(SocketShutdown.Both);
            socket.Close();
        }

        public void Dispose()
        {
            socket?.Close();
            listener.Stop();
        }
    }
}
