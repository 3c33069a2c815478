// Stand-in for the game server: the game server is a host and is not rebuilt here. It has no game
// logic; it only speaks the client's protocol (handshake, then GamePackets) so that the client's
// own code runs end to end. Usage: GameServer <port> (listens on 127.0.0.1).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using ClientInterface;
using ClientInterface.Generated;
using ClientInterface.Internal;

var port = int.Parse(args[0]);

// Modules and requests come from the client's own pairs and controllers: the pair id and each
// controller's ...Id property name the request, its message overload names the request type.
var pairs = new Client();
pairs.Initialize(new List<IPEndPoint>());
var requests = new Dictionary<(int, short), (string Name, Type Type)>();
foreach (var module in typeof(IGameClient).GetProperties())
{
    var pair = module.GetValue(pairs);
    var controller = module.PropertyType.GetProperty("Controller").GetValue(pair);
    foreach (var idProperty in controller.GetType().GetProperties().Where(p => p.PropertyType == typeof(short) && p.Name.EndsWith("Id")))
    {
        var name = idProperty.Name.Substring(0, idProperty.Name.Length - 2);
        var type = controller.GetType().GetMethods()
            .Where(m => m.Name == name && m.GetParameters().Length == 1)
            .Select(m => m.GetParameters()[0].ParameterType)
            .First(t => typeof(BaseMessage).IsAssignableFrom(t));
        requests[(((ViewControllerPairBase)pair).Id, (short)idProperty.GetValue(controller))] = (module.Name + "." + name, type);
    }
}

var listener = new TcpListener(IPAddress.Loopback, port);
listener.Start();
Console.WriteLine("GameServer stand-in listening on 127.0.0.1:" + port);
while (true)
{
    using var socket = listener.AcceptSocket();
    try
    {
        Serve(new NetworkStream(socket));
    }
    catch (IOException) { }
    Console.WriteLine("Client gone");
}

void Serve(NetworkStream stream)
{
    var hello = new byte[4];
    stream.ReadExactly(hello);
    var status = Common.Version.ClientVersionSupported(new AppVersionDto(hello[0], hello[1], hello[2]));
    stream.WriteByte((byte)status);
    Console.WriteLine($"Handshake: client {hello[0]}.{hello[1]}.{hello[2]} ({hello[3]}), {status}");
    if (hello[3] != 137 || status != Common.Version.Status.Supported)
    {
        return;
    }

    var challenge = RandomNumberGenerator.GetBytes(16);
    stream.Write(challenge);
    var echo = new byte[16];
    stream.ReadExactly(echo);
    if (!echo.SequenceEqual(challenge))
    {
        Console.WriteLine("Handshake: challenge not echoed");
        return;
    }
    Console.WriteLine("Handshake passed");

    var reader = new BinaryReader(stream);
    var writer = new BinaryWriter(stream);
    while (true)
    {
        var packet = new GamePacket();
        packet.Deserialize(reader);

        var output = new MemoryStream();
        var serializer = new BinaryWriterSerializer(output);
        byte error = requests.ContainsKey((packet.id, packet.fieldId)) ? ErrorCode.Success : ErrorCode.InvalidRequest;
        serializer.Serialize(ref error);
        if (error == ErrorCode.Success)
        {
            var request = requests[(packet.id, packet.fieldId)];
            Console.WriteLine(request.Name + " " + MessageFactory.Create(request.Type, packet.payload));
            // An empty view delta, then an empty response message: both a field count of 0.
            new EmptyMessage().Serialize(serializer);
            new EmptyMessage().Serialize(serializer);
        }
        else
        {
            var message = $"Unknown request {packet.id}/{packet.fieldId}";
            Console.WriteLine(message);
            serializer.Serialize(ref message);
        }

        new GamePacket { id = packet.id, requestId = packet.requestId, fieldId = packet.fieldId, payload = output.ToArray() }.Serialize(writer);
        writer.Flush();
    }
}
