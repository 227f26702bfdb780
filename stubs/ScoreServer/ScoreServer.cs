// Stand-in for the game's online score server at http://studio.example/ (the real one can't be had).
// A small HTTP server on 127.0.0.1 that keeps every submitted score in memory and answers the
// download with them ranked: times ascending, scores descending, with the asking serial's positions.
// The game's URLs stay as they are; the http_proxy setting sends its requests here, so a request
// line comes in proxy form (GET http://studio.example/... HTTP/1.1) or as a plain path.
//   dotnet run --project stubs/ScoreServer -- [PORT]      (default 8080)
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Web;

public sealed class ScoreServer : IDisposable
{
    record Entry(string Serial, string Name, int Score, int Time);

    readonly List<Entry> entries = new List<Entry>();
    readonly TcpListener listener;
    readonly TextWriter log;

    public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;

    ScoreServer(int port, TextWriter log)
    {
        listener = new TcpListener(IPAddress.Loopback, port);
        this.log = log;
    }

    /// <summary>Listens on 127.0.0.1 at the port (0: a free one) until disposed.</summary>
    public static ScoreServer Start(int port, TextWriter log = null)
    {
        var server = new ScoreServer(port, log);
        server.listener.Start();
        _ = server.Accept();
        return server;
    }

    public static void Main(string[] args)
    {
        using var server = Start(args.Length > 0 ? int.Parse(args[0]) : 8080, Console.Out);
        Console.WriteLine($"Score server on 127.0.0.1:{server.Port}; start the game with http_proxy=http://127.0.0.1:{server.Port}");
        Thread.Sleep(Timeout.Infinite);
    }

    public void Dispose() => listener.Stop();

    async Task Accept()
    {
        while (true)
        {
            TcpClient client;
            try { client = await listener.AcceptTcpClientAsync(); }
            catch (Exception e) when (e is SocketException || e is ObjectDisposedException) { return; }
            _ = Serve(client);
        }
    }

    async Task Serve(TcpClient client)
    {
        using (client)
        {
            var stream = client.GetStream();
            var reader = new StreamReader(stream, Encoding.ASCII);
            var request = (await reader.ReadLineAsync() ?? "").Split(' ');
            while (!string.IsNullOrEmpty(await reader.ReadLineAsync())) { }
            var (status, body) = request.Length == 3 && request[0] == "GET" ? Answer(request[1]) : ("400 Bad Request", "");
            log?.WriteLine($"{string.Join(' ', request)} -> {status}");
            var bytes = Encoding.UTF8.GetBytes(body);
            var head = $"HTTP/1.1 {status}\r\nContent-Type: text/xml; charset=utf-8\r\nContent-Length: {bytes.Length}\r\nConnection: close\r\n\r\n";
            await stream.WriteAsync(Encoding.ASCII.GetBytes(head));
            await stream.WriteAsync(bytes);
        }
    }

    (string status, string body) Answer(string target)
    {
        var url = new Uri(new Uri("http://studio.example/"), target);
        var query = HttpUtility.ParseQueryString(url.Query);
        switch (url.AbsolutePath)
        {
            case "/":
                return ("200 OK", "ok");
            case "/xml_jeepsafari_submit_score.php":
                lock (entries) entries.Add(new Entry(query["serial"] ?? "", query["name"] ?? "", Number(query["score"]), Number(query["time"])));
                return ("200 OK", "ok");
            case "/xml_jeepsafari_highscore.php":
                return ("200 OK", Ranked(query["serial"] ?? ""));
            default:
                return ("404 Not Found", "");
        }
    }

    static int Number(string s) => int.TryParse(s, out var n) ? n : 0;

    // The form Read() in the game parses: the asking serial's positions (0: none), then at most 100
    // rows of each table, every row's serial and name before the value that closes it.
    string Ranked(string serial)
    {
        List<Entry> byTime, byScore;
        lock (entries)
        {
            byTime = entries.OrderBy(e => e.Time).ToList();
            byScore = entries.OrderByDescending(e => e.Score).ToList();
        }
        var xml = new StringBuilder("<highscores>");
        xml.Append($"<trailposition>{byTime.FindIndex(e => e.Serial == serial) + 1}</trailposition>");
        xml.Append($"<scoreposition>{byScore.FindIndex(e => e.Serial == serial) + 1}</scoreposition>\n");
        foreach (var e in byTime.Take(100))
            xml.Append($"<trail><trailserial>{e.Serial}</trailserial><trailname>{e.Name}</trailname><trailtime>{e.Time}</trailtime></trail>\n");
        foreach (var e in byScore.Take(100))
            xml.Append($"<score><scoreserial>{e.Serial}</scoreserial><scorename>{e.Name}</scorename><scorescore>{e.Score}</scorescore></score>\n");
        return xml.Append("</highscores>").ToString();
    }
}
