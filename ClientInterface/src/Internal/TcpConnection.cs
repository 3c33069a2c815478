/*
 * Socket-based connection: a read callback keeps one receive pending and hands each chunk to the
 * base class to rebuild packets. Sends are queued, and at most one asynchronous send runs at a
 * time, batching all queued packets into one buffer. A five-second status poll, any socket error
 * and a zero-byte read all lead to HandleDisconnect, which runs its shutdown once.
 */
using System;
using System.Net.Sockets;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Concurrent;

namespace ClientInterface.Internal
{
	public class TcpConnection : BaseConnection
	{
		private byte[] receiveBuffer;

		private Socket socket;

		private BlockingCollection<GamePacket> sendQueue;

		private object sendLock = new object();
		private int sending = 0;

		private MemoryStream sendStream;
		private BinaryWriter sendWriter;

		private IAsyncResult sendAsyncResult;

		private bool isConnected = true;

		public override event Action<IConnection> Disconnected;

		public override bool IsConnected { get { return isConnected; } }

		/// <summary>
		/// Payloads can reach 262144 minus 12, or 262132 bytes; reads arrive in chunks of at most
		/// 65536.
		/// </summary>
		public TcpConnection(Socket socket) : base(262144)
		{
			receiveBuffer = new byte[65536];

			this.socket = socket;

			sendStream = new MemoryStream();
			sendWriter = new BinaryWriter (sendStream);

			sendQueue = new BlockingCollection<GamePacket> ();

			if (inspector != null) {
				inspector.OnSocketBeginReceive ();
			}

			socket.BeginReceive(receiveBuffer, 0, receiveBuffer.Length, SocketFlags.None, ReadCallback, this);

			Task.Run (() => PollConnectionStatus ());
		}

		private async Task PollConnectionStatus()
		{
			while (isConnected) {
				if (!socket.Connected) {
					HandleDisconnect ();
				}
				await Task.Delay (5000);
			}
		}

		void ReadCallback(IAsyncResult ar)
		{
			if (socket == null) {
				HandleDisconnect ();
				return;
			}

			try{
				SocketError error;
				int numBytesRead = socket.EndReceive(ar, out error);

				if (inspector != null) {
					inspector.OnSocketEndReceive(numBytesRead, error);
				}

				// A read of zero bytes means the peer closed the connection.
				if (error != SocketError.Success || numBytesRead == 0) {
					HandleDisconnect (); 
					return;
				} else if (numBytesRead > 0) {
					ProcessReceivedBytes(receiveBuffer, numBytesRead);
				}

				if (inspector != null) {
					inspector.OnSocketBeginReceive ();
				}

				// The next read is started only after this chunk is processed, so chunks reach
				// ProcessReceivedBytes in order.
				socket.BeginReceive(receiveBuffer, 0, receiveBuffer.Length, SocketFlags.None, ReadCallback, this);
			}catch(Exception){
				HandleDisconnect(); 
			}
		}

		public override void Send(GamePacket message)
		{
			if (IsConnected) {
				sendQueue.Add (message);
				TryBeginSend ();
			}
		}

		private void TryBeginSend()
		{
			if (sendQueue.Count > 0) {
				// Only the caller that changes sending from 0 to 1 builds and starts a send; other
				// callers return and leave their packets in the queue.
				if (Interlocked.CompareExchange(ref sending, 1, 0) == 0) {
					sendStream.SetLength(0);
					GamePacket sendPacket;
					while (sendQueue.TryTake (out sendPacket)) {
						if (inspector != null) {
							inspector.OnPacketSend (sendPacket);
						}
						sendPacket.Serialize (sendWriter);
					}

					try{
						byte[] buffer = sendStream.GetBuffer();
						int count = (int)sendStream.Position;
						if (inspector != null) {
							inspector.OnSocketBeginSend (buffer, count);
						}
						sendAsyncResult = socket.BeginSend(buffer, 0, count, SocketFlags.None, SendCallback, this);
					}catch(Exception){
						HandleDisconnect();
					}
				}
			}
		}

		private void HandleDisconnect()
		{
			// The exchange lets only the first caller run the shutdown, even if several paths fail
			// at once. Pending ReceiveAsync calls complete with null after Disconnected is raised.
			if (Interlocked.Exchange (ref isConnected, false)) {
				if (Disconnected != null) Disconnected (this);
				FlushPacketRequestQueue ();
				if (socket != null) {
					if (socket.Connected) {
						socket.Shutdown (SocketShutdown.Both);
					}
					socket.Close ();
					socket = null;
				}
			}
		}

		void SendCallback(IAsyncResult ar)
		{
			SocketError error;
			int numBytesSent;
			try{
				numBytesSent = socket.EndSend(ar, out error);
			}catch(Exception){
				HandleDisconnect();
				return;
			}

			if (inspector != null) {
				inspector.OnSocketEndSend (numBytesSent, error);
			}

			if (error != SocketError.Success) {
				HandleDisconnect (); 
				return;
			}

			// Clears the flag before retrying, so packets queued during this send go out in the
			// next batch.
			Interlocked.Exchange(ref sending, 0);
			TryBeginSend ();
		}

		public void Shutdown()
		{
			HandleDisconnect ();
		}

		/// <summary>
		/// Closes the socket without directly raising Disconnected or releasing waiting receives.
		/// </summary>
		public override void Disconnect()
		{
			if (socket != null && socket.Connected) {
				socket.Shutdown (SocketShutdown.Both);
				socket.Close ();
				socket = null;
			}
		}
	}
}
