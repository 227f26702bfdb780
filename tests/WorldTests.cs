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

    static void LionessesOut(SafariMainLoop game)
    {
        for (int i = 0; i < 5; i++) game.LionessRndActivateText[i].text = "5";
        game.LionessArea1RndActivateText.text = "5";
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

    [Fact]
    public void Area1InitPutsLionessesZeroToThreeIdleInArea1AndTheFollowTimesLeaveThem()
    {
        var host = Passenger(g => { LionessesOut(g); g.Lioness2FollowTimeText.text = "77"; g.Lioness3FollowTimeText.text = "88"; });
        var game = host.Game;
        for (int i = 0; i < 4; i++)
        {
            Assert.True(game.Area1Lioness[i] && game.Area1Idle[i] && game.LionessIdle[i]);
            Assert.Equal(0, game.LionessAniState[i].speed);
            Assert.True(game.LionessArea1Obj[i].active && game.LionessArea1BodyObj[i].active);
        }
        Assert.False(game.Area1Lioness[4] || game.LionessArea1Obj[4].active);
        Assert.NotEqual(77, game.LionessAniState[2].time);
        Assert.NotEqual(88, game.LionessAniState[3].time);
        Assert.Empty(host.Errors);
    }

    [Fact]
    public void StartlingOneArea1LionessSetsTheWholeGroupRunning()
    {
        var host = Passenger(LionessesOut);
        var game = host.Game;
        game.LionessRunText[0].text = "1";
        host.Frame();
        for (int i = 0; i < 4; i++)
        {
            Assert.True(game.LionessRun[i] && !game.LionessIdle[i]);
            Assert.True(game.LionessAnimation[i]["LionessRun"].playing);
        }
        Assert.Equal(1.2f, game.LionessAniState[1].speed);
        Assert.Empty(host.Errors);
    }
}
