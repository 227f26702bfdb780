using UnityEngine;
using Xunit;

public class WorldTests
{
    /// <summary>
    /// A passenger's hunt: its AnimalsSetUp reads each set-up value from the text that the
    /// co-driver's message filled in, instead of rolling.
    /// </summary>
    static SafariHost Passenger(System.Action<SafariMainLoop> messages)
    {
        var host = Play.Hunting();
        var game = host.Game;
        game.MultiplayerGame = true;
        game.MPTypePassenger = true;
        game.WildebeestUnlockedText.text = "0";
        messages(game);
        game.AnimalsSetUp();
        return host;
    }

    [Fact]
    public void UnlockedMeerkatsComeOutOnTheirRollAndTheOthersStayHidden()
    {
        var host = Passenger(g => { g.MeerCatUnlocked = true; g.MeerkatRndActivateText[3].text = "7"; });
        var game = host.Game;
        Assert.True(game.MeerCatObj[3].active && game.MeerCatBodyObj[3].active && game.MeerCatLegsObj[3].active && game.MeerCatColObj[3].active);
        Assert.False(game.MeerCatDead[3]);
        Assert.True(game.MeerCatAnimation[3].isPlaying);
        Assert.False(game.MeerCatObj[4].active || game.MeerCatColObj[4].active);
        Assert.True(game.MeerCatDead[4]);
        Assert.Empty(host.Errors);
    }

    [Fact]
    public void MonkeysComeOutOnTheirRollAndTheOthersStayHidden()
    {
        var host = Passenger(g => g.MonkeyRndActivateText[40].text = "5");
        var game = host.Game;
        Assert.True(game.MonkeyObj[40].active);
        Assert.False(game.MonkeyDead[40]);
        Assert.True(game.MonkeyAnimation[40].isPlaying);
        Assert.False(game.MonkeyObj[39].active);
        Assert.True(game.MonkeyDead[39]);
        Assert.Empty(host.Errors);
    }
}
