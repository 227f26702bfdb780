using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using UnityEngine;
using Xunit;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Starts the game as the example does, with saved preferences in a file of the test's own.</summary>
static class Play
{
    public static SafariHost Start(string prefs = null)
    {
        PlayerPrefs.path = prefs ?? Path.GetTempFileName();
        return new SafariHost();
    }

    /// <summary>From the title to the main menu.</summary>
    public static SafariHost AtMenu(SafariHost host = null)
    {
        host ??= Start();
        host.Tap(240, 160);
        host.Wait(30);
        return host;
    }

    /// <summary>Single play, then a hunt of the given type, until the trail is set up.</summary>
    public static SafariHost Hunting(string type = "MenuTypeHuntImage", SafariHost host = null)
    {
        host = AtMenu(host);
        host.Tap("MenuSinglePlayImage");
        host.Wait(30);
        host.Tap(type);
        host.Until(() => !host.Game.MenuScreen);
        return host;
    }

    /// <summary>Runs frames until the condition holds, at most the given number.</summary>
    public static void Until(this SafariHost host, System.Func<bool> done, int frames = 120)
    {
        for (int i = 0; i < frames && !done(); i++) host.Frame();
        Assert.True(done());
    }

    /// <summary>From the title by keys: multiplayer, a hunt type ("1" hunt, "2" drive) and a role ("6"
    /// passenger, "7" co-driver), on a match port of its own that Peer shares.</summary>
    public static SafariHost Connecting(string type, string role)
    {
        var free = new TcpListener(IPAddress.Loopback, 0);
        free.Start();
        GameCenterMultiplayerBinding.port = ((IPEndPoint)free.LocalEndpoint).Port;
        free.Stop();
        var host = Start();
        foreach (var key in new[] { "t", "m", type, role })
        {
            host.Key(key);
            host.Wait(30);
        }
        return host;
    }

    /// <summary>The example in a process of its own, keyed the same way, then left running for the
    /// given frames; returns once it is connecting.</summary>
    public static Process Peer(string type, string role, int frames = 900)
    {
        var start = new ProcessStartInfo("dotnet", Path.Combine(System.AppContext.BaseDirectory, "SafariExample.dll"))
        { RedirectStandardInput = true, RedirectStandardOutput = true };
        start.Environment["SAFARI_PREFS"] = Path.GetTempFileName();
        start.Environment["SAFARI_MATCH_PORT"] = GameCenterMultiplayerBinding.port.ToString();
        var peer = Process.Start(start);
        peer.StandardInput.WriteLine($"key t\nwait 30\nkey m\nwait 30\nkey {type}\nwait 30\nkey {role}\nshow\nwait {frames}\nquit");
        string line;
        while ((line = peer.StandardOutput.ReadLine()) != null && line != "--") { }
        return peer;
    }

    /// <summary>A partner that joins the match the game waits for, as Connecting leaves it, and keeps
    /// each message the game sends it.</summary>
    public static ConcurrentQueue<string> Partner()
    {
        var heard = new ConcurrentQueue<string>();
        var client = new TcpClient(AddressFamily.InterNetwork);
        client.Connect(IPAddress.Loopback, GameCenterMultiplayerBinding.port);
        var reader = new StreamReader(client.GetStream());
        var match = reader.ReadLine().Split(' ');
        new StreamWriter(client.GetStream()) { AutoFlush = true }.WriteLine($"MATCH {match[1]} {~uint.Parse(match[2])} partner");
        new Thread(() =>
        {
            try { for (string line; (line = reader.ReadLine()) != null;) heard.Enqueue(System.Uri.UnescapeDataString(line)); }
            catch (IOException) { }
        }) { IsBackground = true }.Start();
        return heard;
    }

    public static bool Visible(this SafariHost host, string name) =>
        host.Element(name) is GUIElement e && e.enabled && e.gameObject.active;
}
