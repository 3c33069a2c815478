/*
 * Opens a TCP socket to the endpoint and runs a fixed handshake before wrapping the socket in a
 * TcpConnection. The client sends four bytes: the major, minor and revision parts of the current
 * version, then a constant byte. It then reads one status byte, reads a 16-byte block and sends
 * that same block back. A status other than Supported closes the socket and rethrows. Any other
 * failure, cancellation included, closes the socket and returns null instead of throwing.
 */
using Common;
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using ClientInterface;
using ClientInterface.Generated;
using ClientInterface.Internal;

namespace ClientInterface
{
    public class ClientConnectionFactory
    {
        public async Task<IConnection> CreateConnection(IPEndPoint endpoint, CancellationToken ct)
        {
            var socket = new Socket(endpoint.AddressFamily, SocketType.Stream, ProtocolType.Tcp);
            IConnection conn = null;
            try
            {
                await Task.Factory.FromAsync(socket.BeginConnect, socket.EndConnect, endpoint, null);
                ct.ThrowIfCancellationRequested();

                // One 16-byte buffer serves every step: the outgoing version bytes, the status
                // byte and the block that is echoed back.
                var buffer = new byte[16];
                // A receive may return fewer bytes than asked for, and 0 once the server has closed.
                async Task ReceiveExactly(int count)
                {
                    for (var received = 0; received < count;)
                    {
                        var read = await Task.Factory.FromAsync((cb, s) => socket.BeginReceive(buffer, received, count - received, SocketFlags.None, cb, s), socket.EndReceive, null);
                        if (read == 0)
                        {
                            throw new SocketException((int)SocketError.ConnectionReset);
                        }
                        received += read;
                    }
                }

                var appVersion = global::Common.Version.Current;
                buffer[0] = (byte)appVersion.Major;
                buffer[1] = (byte)appVersion.Minor;
                buffer[2] = (byte)appVersion.Revision;
                buffer[3] = 137;

                await Task.Factory.FromAsync((cb, s) => socket.BeginSend(buffer, 0, 4, SocketFlags.None, cb, s), socket.EndSend, null);
                // The server answers with a single status byte; anything but Supported aborts the
                // connection.
                await ReceiveExactly(1);
                var versionStatus = (global::Common.Version.Status)buffer[0];
                if (versionStatus != global::Common.Version.Status.Supported)
                {
                    throw new VersionNotSupportedException(versionStatus);
                }

                // The 16 bytes read here overwrite the start of the buffer, and the next send
                // returns them unchanged. The loop in ReceiveExactly waits until all 16 have
                // arrived, so the echo never carries leftover version bytes.
                await ReceiveExactly(16);
                ct.ThrowIfCancellationRequested();

                await Task.Factory.FromAsync((cb, s) => socket.BeginSend(buffer, 0, 16, SocketFlags.None, cb, s), socket.EndSend, null);
                ct.ThrowIfCancellationRequested();
                // The socket is wrapped only after the whole handshake has succeeded; from this
                // point this method no longer closes it.
                conn = new TcpConnection(socket);
            }
            catch (VersionNotSupportedException ex)
            {
                // Shutdown is attempted only while connected, because the failure may have
                // happened before the connect completed.
                if (socket.Connected)
                {
                    socket.Shutdown(SocketShutdown.Both);
                }
                socket.Close();

                // A version mismatch is the only failure that reaches the caller as an exception,
                // and the socket is already closed when it does.
                throw ex;
            }
            catch (Exception)
            {
                if (socket.Connected)
                {
                    socket.Shutdown(SocketShutdown.Both);
                }
                socket.Close();

                // Cancellation, a server that closes mid-handshake and any socket error all end
                // here with a null result.
                return null;
            }

            return conn;
        }
    }
}
