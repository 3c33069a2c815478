/*
 * In-process connection pair in which Send writes a serialized packet straight into the peer's
 * receive stream. Each side must be linked to the other with its own Connect call. Received bytes
 * become packets only when the receiver calls Flush. IsConnected is always true.
 */
using System;
using System.IO;
using ClientInterface.Internal;

namespace ClientInterface.Internal
{
	public class MemoryConnection : BaseConnection
	{
		MemoryStream stream;

		MemoryConnection other;

		public override event Action<IConnection> Disconnected;

		BinaryWriter ReceiveWriter { get; set; }

		public MemoryConnection() : base(32768)
		{
			stream = new MemoryStream ();
            ReceiveWriter = new BinaryWriter (stream);
		}

		public void Connect(MemoryConnection other)
		{
			this.other = other;
		}

		public override bool IsConnected { get { return true; } }

        public void Flush()
        {
            // GetBuffer can be longer than the data, so Position gives the byte count; the stream
            // is then emptied.
            ProcessReceivedBytes(stream.GetBuffer(), (int)stream.Position);
            stream.SetLength (0);
        }

		public override void Send(GamePacket message)
		{
		    message.Serialize(other.ReceiveWriter);
		}

		public override void Disconnect()
		{
			if (Disconnected != null) Disconnected(this);
		}
	}
}
