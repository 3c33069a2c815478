/*
 * Tests how BaseConnection turns bytes into packets. Two MemoryConnections are linked both ways,
 * and a packet sent on one appears on the other when that side flushes. ChunkConnection stubs out
 * sending and feeds chosen chunks to ProcessReceivedBytes, to show that packets cut across reads
 * are rebuilt whole and queued in wire order.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using ClientInterface.Internal;
using Xunit;

namespace ClientInterface.Tests
{
    public class ConnectionTests
    {
        // Hands BaseConnection's packet reader whatever chunks a test gives it.
        private class ChunkConnection : BaseConnection
        {
            public ChunkConnection() : base(1024) { }
            /// <summary>
            /// The sending and connection members do nothing, so only the receive path runs.
            /// </summary>
            public override bool IsConnected => true;
            public override event Action<IConnection> Disconnected { add { } remove { } }
            public override void Send(GamePacket message) { }
            public override void Disconnect() { }
            /// <summary>
            /// The whole chunk is passed as the byte count.
            /// </summary>
            public void Feed(byte[] chunk) => ProcessReceivedBytes(chunk, chunk.Length);
        }

        [Fact]
        public async Task MemoryConnectionsPassAPacketOnFlush()
        {
            var a = new MemoryConnection();
            var b = new MemoryConnection();
            // Each connection is linked to the other, one call per direction.
            a.Connect(b);
            b.Connect(a);

            a.Send(new GamePacket { id = 3, requestId = 2, fieldId = 1, payload = new byte[] { 9, 8 } });
            // ReceiveAsync is called before Flush, and the packet reaches b only when b.Flush
            // runs.
            var received = b.ReceiveAsync();
            b.Flush();

            var packet = await received.WaitAsync(TestServer.Timeout);
            Assert.Equal((3, (short)2, (short)1), (packet.id, packet.requestId, packet.fieldId));
            Assert.Equal(new byte[] { 9, 8 }, packet.payload);
        }

        [Fact]
        public async Task PacketsSplitAcrossReadsAreRebuilt()
        {
            var stream = new MemoryStream();
            var writer = new BinaryWriter(stream);
            new GamePacket { id = 7, requestId = 1, fieldId = 2, payload = new byte[] { 1, 2, 3, 4, 5 } }.Serialize(writer);
            new GamePacket { id = 8, payload = new byte[0] }.Serialize(writer);
            var bytes = stream.ToArray();

            var connection = new ChunkConnection();
            // Cuts after 7 and 15 bytes fall at fixed offsets inside the data, so the reader has
            // to keep partial bytes between Feed calls.
            connection.Feed(bytes.Take(7).ToArray());
            connection.Feed(bytes.Skip(7).Take(8).ToArray());
            connection.Feed(bytes.Skip(15).ToArray());

            var first = await connection.ReceiveAsync().WaitAsync(TestServer.Timeout);
            var second = await connection.ReceiveAsync().WaitAsync(TestServer.Timeout);
            Assert.Equal((7, (short)1, (short)2), (first.id, first.requestId, first.fieldId));
            Assert.Equal(new byte[] { 1, 2, 3, 4, 5 }, first.payload);
            Assert.Equal(8, second.id);
            Assert.Empty(second.payload);

            // A packet is queued when the read that completes it returns, so packets keep wire order.
            for (int id = 1; id <= 20; id++)
            {
                var single = new MemoryStream();
                new GamePacket { id = id, payload = new byte[0] }.Serialize(new BinaryWriter(single));
                connection.Feed(single.ToArray());
                // With ?.id, an empty queue fails the comparison instead of throwing.
                Assert.Equal(id, connection.Receive()?.id);
            }
        }
    }
}
