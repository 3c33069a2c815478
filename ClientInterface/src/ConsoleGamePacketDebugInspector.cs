/*
 * Implements the packet debug hooks by writing one console line for each packet sent or received,
 * showing its id, field id and request id. The header hook and the raw socket hooks do nothing, so
 * byte counts and socket errors are not logged.
 */
using System;
using System.Net.Sockets;
using ClientInterface.Internal;

namespace ClientInterface
{
    public class ConsoleGamePacketDebugInspector : IGamePacketDebugInspector
    {
        public void OnPacketReceive(GamePacket packet)
        {
            Console.WriteLine($"OnPacketReceive {packet.id} {packet.fieldId} {packet.requestId}");
        }

        public void OnPacketSend(GamePacket packet)
        {
            Console.WriteLine($"OnPacketSend {packet.id} {packet.fieldId} {packet.requestId}");
        }

        public void OnPacketHeaderReceive(GamePacket currentPacket)
        {
            //No Op
        }

        public void OnSocketBeginReceive()
        {
            //No Op
        }

        public void OnSocketEndReceive(int bytesRead, SocketError error)
        {
            //No Op
        }

        public void OnSocketBeginSend(byte[] buffer, int size)
        {
            //No Op
        }

        public void OnSocketEndSend(int bytes, SocketError error)
        {
            //No Op
        }
    }


}
