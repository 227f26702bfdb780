// Stand-in for the Game Center matchmaking plug-in (a server that pairs players: not rebuilt).
// It pairs two running copies of the game on this machine over 127.0.0.1, on the port that
// SAFARI_MATCH_PORT names (default 47800). A match forms only between two players who asked for
// the same group and whose attribute masks together cover all 32 bits. Peer messages and match
// events reach the game on its main thread when the host calls RunPending each frame.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using UnityEngine;

public static class GameCenterMultiplayerManager
{
    public delegate void GameCenterMultiplayerEventHandler();
    public delegate void GameCenterMultiplayerIntEventHandler(int count);
    public delegate void GameCenterMultiplayerSimpleEventHandler(string playerId);
    public static GameCenterMultiplayerEventHandler matchmakerCancelled;
    public static GameCenterMultiplayerEventHandler friendRequestControllerFinished;
    public static GameCenterMultiplayerIntEventHandler matchmakerFoundMatch;
    public static GameCenterMultiplayerSimpleEventHandler playerConnected;
    public static GameCenterMultiplayerSimpleEventHandler playerDisconnected;
}

public static class GameCenterMultiplayerBinding
{
    public static int port = int.TryParse(Environment.GetEnvironmentVariable("SAFARI_MATCH_PORT"), out var p) ? p : 47800;
    static readonly string localId = "player" + Environment.ProcessId;
    static readonly ConcurrentQueue<Action> pending = new ConcurrentQueue<Action>();
    static readonly object gate = new object();
    static TcpListener listener;
    static TcpClient peer;
    static StreamWriter toPeer;
    static string peerId;
    static int search;

    // Looks for a partner in the background: joins one who waits on the port, else waits there itself.
    public static void showMatchmakerWithFilters(int minPlayers, int maxPlayers, uint group, uint attributes)
    {
        disconnectFromMatch();
        int mine = Interlocked.Increment(ref search);
        new Thread(() =>
        {
            while (mine == search && peer == null)
            {
                var client = new TcpClient();
                try { client.Connect(IPAddress.Loopback, port); }
                catch (SocketException)
                {
                    client.Dispose();
                    if (!Wait(mine, group, attributes)) Thread.Sleep(300);
                    continue;
                }
                if (!Handshake(client, mine, group, attributes)) Thread.Sleep(300);
            }
        }) { IsBackground = true }.Start();
    }

    static bool Wait(int mine, uint group, uint attributes)
    {
        TcpListener l;
        try { l = new TcpListener(IPAddress.Loopback, port); l.Start(); }
        catch (SocketException) { return false; }
        lock (gate) listener = l;
        try
        {
            while (mine == search && peer == null) Handshake(l.AcceptTcpClient(), mine, group, attributes);
        }
        catch (SocketException) { }
        catch (ObjectDisposedException) { }
        finally { l.Stop(); }
        return true;
    }

    // Each side says its group and mask; both keep the connection only if the two fit together.
    static bool Handshake(TcpClient client, int mine, uint group, uint attributes)
    {
        try
        {
            var stream = client.GetStream();
            var writer = new StreamWriter(stream) { AutoFlush = true };
            var reader = new StreamReader(stream);
            writer.WriteLine($"MATCH {group} {attributes} {localId}");
            var other = reader.ReadLine()?.Split(' ');
            if (other == null || other.Length != 4 || other[0] != "MATCH" || mine != search) { client.Dispose(); return false; }
            uint otherGroup = uint.Parse(other[1]), otherAttributes = uint.Parse(other[2]);
            if (otherGroup != group || (attributes | otherAttributes) != 0xFFFFFFFFu || (attributes & otherAttributes) != 0)
            {
                client.Dispose();
                return false;
            }
            lock (gate) { peer = client; toPeer = writer; peerId = other[3]; listener?.Stop(); }
            pending.Enqueue(() =>
            {
                GameCenterMultiplayerManager.matchmakerFoundMatch?.Invoke(2);
                GameCenterMultiplayerManager.playerConnected?.Invoke(other[3]);
            });
            new Thread(() => Receive(client, reader, other[3])) { IsBackground = true }.Start();
            return true;
        }
        catch (IOException) { client.Dispose(); return false; }
    }

    static void Receive(TcpClient client, StreamReader reader, string from)
    {
        try
        {
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                var part = line.Split('\t');
                if (part.Length != 3) continue;
                string obj = Uri.UnescapeDataString(part[0]), method = Uri.UnescapeDataString(part[1]), value = Uri.UnescapeDataString(part[2]);
                pending.Enqueue(() => GameObject.Find(obj)?.SendMessage(method, value));
            }
        }
        catch (IOException) { }
        catch (ObjectDisposedException) { }
        lock (gate)
        {
            if (peer != client) return;
            peer = null;
            toPeer = null;
        }
        pending.Enqueue(() => GameCenterMultiplayerManager.playerDisconnected?.Invoke(from));
    }

    public static void sendMessageToAllPeers(string gameObject, string method, string value, bool reliably)
    {
        lock (gate)
        {
            try { toPeer?.WriteLine(Uri.EscapeDataString(gameObject) + "\t" + Uri.EscapeDataString(method) + "\t" + Uri.EscapeDataString(value ?? "")); }
            catch (IOException) { }
        }
    }

    public static void disconnectFromMatch()
    {
        Interlocked.Increment(ref search);
        lock (gate)
        {
            listener?.Stop();
            listener = null;
            peer?.Dispose();
            peer = null;
            toPeer = null;
        }
    }

    public static string[] getAllConnectedPlayerIds()
    {
        lock (gate) return peer == null ? new string[0] : new[] { localId, peerId };
    }

    // Host step: delivers what arrived from the peer, on the game's thread.
    public static void RunPending()
    {
        while (pending.TryDequeue(out var action)) action();
    }
}
