// Example: what a game does with the library, no more. Usage: Example <host> <port> [chat text]
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Threading.Tasks;
using ClientInterface;
using ClientInterface.Generated;

// IPAddress.Parse takes only a literal address, not a host name, and int.Parse reads the port from
// the second argument.
var endpoint = new IPEndPoint(IPAddress.Parse(args[0]), int.Parse(args[1]));
var text = args.Length > 2 ? args[2] : "Hello from the example";

var client = new Client();
client.Initialize(new List<IPEndPoint> { endpoint });
// The console inspector writes one line for each packet sent and received, as
// ConsoleInspectorWritesALinePerPacket checks.
client.SetDebugPacketInspector(new ConsoleGamePacketDebugInspector());
client.ErrorOccurred += (pair, code, message) => Console.WriteLine($"ErrorOccurred {pair.Name} {code} {message}");
client.Disconnected += () => Console.WriteLine("Disconnected");
// Run is not awaited here: its task stays live while the loop below polls, and it is awaited only
// after Shutdown.
var run = client.Run();

var wait = Stopwatch.StartNew();
// Polls every 50 ms for at most 15 seconds, and stops early when the run task completes, as it
// does when the server refuses the client version.
while (client.ConnectionState != ClientConnectionState.Connected && !run.IsCompleted && wait.Elapsed.TotalSeconds < 15)
{
    await Task.Delay(50);
}
if (client.ConnectionState != ClientConnectionState.Connected)
{
    // VersionStatus tells a refused version apart from a server that never answered.
    Console.WriteLine($"Not connected: ConnectionState {client.ConnectionState}, VersionStatus {client.VersionStatus}");
    client.Shutdown();
    await run;
    return 1;
}
Console.WriteLine("Connected to " + endpoint);

var environment = new BeaconAppEnvironment();
// Sends the three version parts joined by dots, so major 1, minor 2, revision 3 gives "1.2.3".
environment.ClientVersion.Value = Common.Version.Current.Major + "." + Common.Version.Current.Minor + "." + Common.Version.Current.Revision;
Console.WriteLine("Player.Login -> " + await client.Player.Controller.Login(Guid.NewGuid(), Guid.NewGuid(), environment));
Console.WriteLine("Player.CreateHero -> " + await client.Player.Controller.CreateHero("Example hero", HeroClass.FlameWeaver));
Console.WriteLine("Chat.SendMessage -> " + await client.Chat.Controller.SendMessage(Guid.NewGuid(), text, new List<ChatMessageAttachment>()));
Console.WriteLine("QuestBook.AcceptQuest -> " + await client.QuestBook.Controller.AcceptQuest(Guid.NewGuid()));
Console.WriteLine("Time.GetServerTime -> " + await client.Time.Controller.GetServerTime());

// ToString dumps every module's view as JSON text.
Console.WriteLine(client.ToString());
client.Shutdown();
await run;
return 0;
