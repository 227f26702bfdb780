using System;
using System.Net;
using System.Net.Http;
using UnityEngine;
using Xunit;

public class LeaderboardTests
{
    /// <summary>The score server stand-in on a free port, set as the proxy of the game's requests.</summary>
    static ScoreServer Server()
    {
        // Port 0 gives the server a free port. Pointing http_proxy at that port sends requests for
        // any host to it, so studio.example is never reached directly.
        var server = ScoreServer.Start(0);
        Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + server.Port);
        return server;
    }

    /// <summary>A score that another player's game sent.</summary>
    static void Submitted(string serial, string name, int score, int time)
    {
        using var client = new HttpClient(new HttpClientHandler { Proxy = new WebProxy(Environment.GetEnvironmentVariable("http_proxy")) });
        // Wait blocks until the server has stored the score, so the score is in place before the
        // game downloads.
        client.GetStringAsync($"http://studio.example/xml_jeepsafari_submit_score.php?&serial={serial}&name={name}&score={score}&time={time}").Wait();
    }

    /// <summary>The menu's `k` key, the frames until the leaderboard is up, then a tap on refresh until it ends.</summary>
    static void Refresh(SafariHost host)
    {
        host.Key("k");
        host.Until(() => host.Visible("TrailsRefreshText"));
        host.Tap("TrailsRefreshText");
        // Allows up to 300 frames and ends only when scores are refreshed and the refreshing text
        // is hidden again.
        host.Until(() => host.Game.RefreshedScores && !host.Game.TrailsRefreshingScores.enabled, 300);
    }

    /// <summary>A hunt run to its trail end with the iOS build's flag, then a tap on the end screen.</summary>
    static SafariHost AtSubmitPrompt()
    {
        var host = Play.Hunting();
        var game = host.Game;
        game.AndroidVersion = false;
        // Moving the jeep clip forward to 653.5 lets the trail end within the frames Until allows,
        // instead of after a full drive.
        game.JeepAnimation[game.JeepAnimation.clip.name].time = 653.5f;
        host.Until(() => game.TrailEnded);
        // The end screen only takes a tap once its wait counter reaches 100, and here up to 150
        // frames are allowed for that.
        host.Until(() => game.TrailEndTypeWait >= 100, 150);
        host.Tap("ReturnCurveImage");
        Assert.True(game.InSubmitScores);
        return host;
    }

    static string Text(SafariHost host, string name) => ((GUIText)host.Element(name)).text;

    [Fact]
    public void TheDownloadFillsBothTablesRankedMarksThisDevicesRowsAndSavesThem()
    {
        using var server = Server();
        Submitted("A1", "Ann", 950, 125);
        Submitted(SystemInfo.deviceUniqueIdentifier, "Me", 700, 110);
        Submitted("B2", "Bob", 100, 99);
        var host = Play.AtMenu();
        var game = host.Game;
        Refresh(host);
        // The range [1..4] covers rows 1 to 3 and skips row 0. The trail table is ordered by time
        // ascending (99, 110, 125) and the score table by score descending (950, 700, 100).
        Assert.Equal(new[] { "Bob", "Me", "Ann" }, game.TrailDataName[1..4]);
        Assert.Equal(new[] { 99, 110, 125 }, game.TrailDataTime[1..4]);
        Assert.Equal(new[] { "Ann", "Me", "Bob" }, game.ScoreDataName[1..4]);
        Assert.Equal(new[] { 950, 700, 100 }, game.ScoreDataScore[1..4]);
        // This device's entry is second in both tables, so both ranks are 2. Only row 2 is set in
        // the Gun arrays.
        Assert.Equal(2, game.TrailDataRank);
        Assert.Equal(2, game.ScoreDataRank);
        Assert.Equal(new[] { false, true, false }, game.TrailDataGun[1..4]);
        Assert.Equal(new[] { false, true, false }, game.ScoreDataGun[1..4]);
        // The name shown on screen and the gun icon in row 2 follow the same marks.
        Assert.Equal("Me", Text(host, "TrailsNameText[2]"));
        Assert.True(host.Visible("TrailsGunGUI[2]"));

        // A new game on the same preferences file still has row 2, which shows the downloaded
        // table was saved.
        var again = Play.Start(PlayerPrefs.path);
        Assert.Equal("Me", again.Game.ScoreDataName[2]);
        Assert.True(again.Game.ScoreDataGun[2]);
        Assert.Empty(host.Errors);
    }

    [Fact]
    public void YesAtTheTrailEndSendsTheTypedNameAndTheNextDownloadRanksIt()
    {
        using var server = Server();
        Submitted("A1", "Ann", 950, 125);
        Submitted("B2", "Bob", 100, 99);
        var host = AtSubmitPrompt();
        var game = host.Game;
        // The value is read before the submit, and row 2 of the score table must equal it after
        // the refresh.
        int score = (int)game.CoinValue;
        host.Tap("SubmitYesAreaGUI");
        host.Until(() => game.InEnterName);
        // Typing the name returns to the menu, so Refresh can press "k" straight away.
        host.Type("Zed");
        Assert.True(game.MenuScreen);
        Refresh(host);
        Assert.Equal(new[] { "Ann", "Zed", "Bob" }, game.ScoreDataName[1..4]);
        Assert.Equal(score, game.ScoreDataScore[2]);
        Assert.True(game.ScoreDataGun[2]);
        Assert.Equal("Zed", game.TrailDataName[1]);
        Assert.Equal(game.FinishTime, game.TrailDataTime[1]);
        Assert.Empty(host.Errors);
    }

    [Fact]
    public void NoAtTheTrailEndGoesBackToTheMenu()
    {
        var host = AtSubmitPrompt();
        host.Tap("SubmitNoAreaGUI");
        Assert.False(host.Game.InSubmitScores);
        Assert.True(host.Game.MenuScreen);
        Assert.True(host.Visible("MenuSinglePlayImage"));
        Assert.Empty(host.Errors);
    }

    [Fact]
    public void WithTheServerStoppedTheProbeFailsTheOldRowsStayAndReturnRestoresTheBoard()
    {
        // The server is started and then disposed, so http_proxy names a port where nothing
        // answers and the game's probe fails.
        Server().Dispose();
        var host = Play.AtMenu();
        var game = host.Game;
        // Filling a row by hand before the refresh shows that a failed download leaves the
        // existing rows in place.
        game.TrailDataName[1] = "Ann";
        Refresh(host);
        Assert.True(game.CantFindInternet);
        Assert.True(game.NoInternetObj.active);
        Assert.True(host.Visible("TrailNoInternetConnection"));
        Assert.Equal("Ann", game.TrailDataName[1]);
        // Return hides the no-internet object and shows the board again, with the kept row
        // displayed.
        host.Tap("ReturnCurveImage");
        host.Until(() => host.Visible("TrailsRefreshText"));
        Assert.False(game.NoInternetObj.active);
        Assert.Equal("Ann", Text(host, "TrailsNameText[1]"));
        Assert.Empty(host.Errors);
    }
}
