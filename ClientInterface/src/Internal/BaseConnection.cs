/*
 * Shared receive side of a connection: subclasses push raw bytes into ProcessReceivedBytes, which
 * rebuilds GamePackets from them using one fixed buffer and a header/payload state. Finished
 * packets go into a queue that Receive and ReceiveAsync take from. When the queue is empty,
 * ReceiveAsync parks a request, and a background loop gives waiting requests their packets
 * whenever new packets or a periodic ping release the semaphore. Both loops run only while the
 * subclass reports IsConnected.
 */
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace ClientInterface.Internal
{
	public abstract class BaseConnection : IConnection
	{
		private enum PacketReadState
		{
			Header,
			Payload,
		}

        /// <summary>
        /// Holds one header or one payload at a time, so the size passed by the subclass limits a
        /// payload to that size minus HeaderSize.
        /// </summary>
        private byte[] packetBuffer;
        private MemoryStream packetStream;
        private BinaryReader packetReader;

		private int totalBytesRead;
		private int totalBytesRequired;

		private PacketReadState readState = PacketReadState.Header;

		private GamePacket currentPacket;

        private BlockingCollection<GamePacket> receivedPacketsQueue;
        private BlockingCollection<TaskCompletionSource<GamePacket>> receiveRequestQueue;
        /// <summary>
        /// Its maximum count is one, so several wake-ups while the loop is busy collapse into one;
        /// an extra release throws SemaphoreFullException, which the callers catch and ignore.
        /// </summary>
        private SemaphoreSlim receiveQueueSignal;

		protected IGamePacketDebugInspector inspector;

		public abstract bool IsConnected { get; }

		public abstract event Action<IConnection> Disconnected;

		public BaseConnection(int packetBufferSize)
		{
			packetBuffer = new byte[packetBufferSize];
			packetStream = new MemoryStream(packetBuffer);
			packetReader = new BinaryReader(packetStream);

			totalBytesRead = 0;
			totalBytesRequired = GamePacket.HeaderSize; // expecting header first

			readState = PacketReadState.Header;

			receivedPacketsQueue = new BlockingCollection<GamePacket>();
			receiveRequestQueue = new BlockingCollection<TaskCompletionSource<GamePacket>> ();
			receiveQueueSignal = new SemaphoreSlim (0, 1);

			// Neither task is awaited; both keep running in the background until IsConnected turns
			// false.
			var queueTask = RequestQueueTask ();

			var pingTask = QueuePing ();
		}

		public void SetDebugPacketInspector(IGamePacketDebugInspector inspector)
		{
			this.inspector = inspector;
		}

		/// <summary>
		/// Wakes the request loop every three seconds, so a waiting request still gets served if a
		/// signal was missed.
		/// </summary>
		private async Task QueuePing()
		{
			while (IsConnected)
			{
				await Task.Delay (3000);
				try{
					receiveQueueSignal.Release ();
				}catch(SemaphoreFullException){
				}
			}
		}

		private async Task RequestQueueTask()
		{
			while (IsConnected) {
				TaskCompletionSource<GamePacket> tcs;
				// Pairs one packet with the oldest waiting request; if the packet was taken in the
				// meantime, the request goes back to the end of the queue.
				if (receivedPacketsQueue.Count > 0 && receiveRequestQueue.TryTake (out tcs)) {
					GamePacket packet;
					if (receivedPacketsQueue.TryTake (out packet)) {
						tcs.SetResult(packet);
					} else {
						receiveRequestQueue.Add(tcs);
					}
				} else {
					await receiveQueueSignal.WaitAsync ();
				}
			}
		}

		/// <summary>
		/// Packets can be split anywhere across calls, so progress is kept in fields. Example from
		/// an empty state with 20 bytes holding a header whose payload length is 5: 12 bytes
		/// complete the header, 5 more complete the packet, and the last 3 are kept as the start of
		/// the next header.
		/// </summary>
		protected void ProcessReceivedBytes(byte[] receivedBytes, int numReceivedBytes)
		{
			int offset = 0;
			var packets = new List<GamePacket> ();
			while (true){
				int receivedBytesAvailable = numReceivedBytes - offset;

				int bytesRequired = totalBytesRequired - totalBytesRead;
			
				// Takes no more than the current header or payload still needs, so bytes of the
				// next packet are left for the next pass of the loop.
				int bytesToRead = receivedBytesAvailable < bytesRequired ? receivedBytesAvailable : bytesRequired;

				Array.Copy(receivedBytes, offset, packetBuffer, totalBytesRead, bytesToRead);

				totalBytesRead += bytesToRead;

				offset += bytesToRead;

				if (totalBytesRead > totalBytesRequired) {
					throw new Exception(string.Format("Read more bytes than needed. This should not happen. Needed {0} got {1}.", totalBytesRequired, totalBytesRead));
				}

				if (totalBytesRead == totalBytesRequired)
				{
					if (readState == PacketReadState.Header)
					{
						packetStream.Position = 0;
						currentPacket = new GamePacket ();
						currentPacket.DeserializeHeader (packetReader);

						if (inspector != null) {
							inspector.OnPacketHeaderReceive (currentPacket);
						}

						totalBytesRead = 0;
						totalBytesRequired = currentPacket.payloadLength;
						// A negative or oversized length throws, because the payload must fit in
						// the buffer after the header.
						if (totalBytesRequired < 0) {
							throw new Exception(string.Format("Incoming packet has invalid payload length {0}.", totalBytesRequired));
						}
						if (totalBytesRequired > packetBuffer.Length - GamePacket.HeaderSize) {
							throw new Exception(string.Format("Incoming packet is larger than buffer. This should not happen. Size was {0}, buffer size {1}.", totalBytesRequired + GamePacket.HeaderSize, packetBuffer.Length));
						}
						readState = PacketReadState.Payload;
					} 
					else 
					{
						packetStream.Position = 0;
						currentPacket.DeserializePayload (packetReader);

						packets.Add(currentPacket);

						if (inspector != null) {
							inspector.OnPacketReceive (currentPacket);
						}

						currentPacket = null;
						totalBytesRead = 0;
						totalBytesRequired = GamePacket.HeaderSize;

						readState = PacketReadState.Header;
					}
				} else {
					break;
				}
			}

			// Completed packets are queued before the next read is taken, so they keep wire order.
			ProcessReceivedPackets(packets);
		}

		private void ProcessReceivedPackets(List<GamePacket> packets)
		{
			foreach (var packet in packets) {
				receivedPacketsQueue.Add (packet);
			}

			if (receiveQueueSignal.CurrentCount == 0) {
				try{
					receiveQueueSignal.Release ();
				}catch(SemaphoreFullException){
				}
			}
		}

		/// <summary>
		/// Completes every waiting ReceiveAsync with a null packet, so callers that are awaiting
		/// are released when the connection drops.
		/// </summary>
		protected void FlushPacketRequestQueue()
		{
			TaskCompletionSource<GamePacket> tcs;
			while(receiveRequestQueue.TryTake(out tcs)){
				tcs.SetResult (null);
			}
		}

		/// <summary>
		/// Does not block: returns null when nothing is queued.
		/// </summary>
		public GamePacket Receive ()
		{
			GamePacket packet;
			receivedPacketsQueue.TryTake (out packet);
			return packet;
		}

		/// <summary>
		/// Returns null instead of a task when not connected. Otherwise a queued packet comes back
		/// at once, or the task completes later when the request loop assigns a packet, or with
		/// null after a flush.
		/// </summary>
		public Task<GamePacket> ReceiveAsync ()
		{
			if (!IsConnected)
				return null;

			GamePacket packet;
			if (receivedPacketsQueue.TryTake (out packet)) {
				return Task.FromResult (packet);
			}

			var tcs = new TaskCompletionSource<GamePacket> ();

			receiveRequestQueue.Add (tcs);

			return tcs.Task;
		}

		public abstract void Send (GamePacket message);

		public abstract void Disconnect();
	}
}
