/*
 * Tests that load the hunting scene through Play.Hunting and fill text fields that carry the
 * co-driver's messages. They then run AnimalsSetUp or step frames with Frame and Wait, and check
 * active objects, dead flags, animation state and that host.Errors stays empty. The text must be
 * filled before the code that reads it runs: before AnimalsSetUp for the set-up rolls, and before
 * the next frame for running and dying.
 */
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
        // Set before the callback runs, so a test can still overwrite the wildebeest value.
        game.WildebeestUnlockedText.text = "0";
        messages(game);
        game.AnimalsSetUp();
        return host;
    }

    /// <summary>
    /// Gives all five lioness rolls and the area-1 roll the same value; both lioness tests start
    /// from this layout.
    /// </summary>
    static void LionessesOut(SafariMainLoop game)
    {
        for (int i = 0; i < 5; i++) game.LionessRndActivateText[i].text = "5";
        game.LionessArea1RndActivateText.text = "5";
    }

    [Fact]
    public void UnlockedMeerkatsComeOutOnTheirRollAndTheOthersStayHidden()
    {
        // Only meerkat 3 gets a roll, so meerkat 4, left empty, must come out hidden and marked
        // dead.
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
        // Only monkey 40 gets a roll; its neighbour 39 serves as the unrolled case.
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
        // The follow times 77 and 88 are filled in so the test can check they never reach the
        // animation times of area-1 lionesses 2 and 3.
        var host = Passenger(g => { LionessesOut(g); g.Lioness2FollowTimeText.text = "77"; g.Lioness3FollowTimeText.text = "88"; });
        var game = host.Game;
        for (int i = 0; i < 4; i++)
        {
            Assert.True(game.Area1Lioness[i] && game.Area1Idle[i] && game.LionessIdle[i]);
            Assert.Equal(0, game.LionessAniState[i].speed);
            Assert.True(game.LionessArea1Obj[i].active && game.LionessArea1BodyObj[i].active);
        }
        // Lioness 4 got the same roll but must not join area 1, so area 1 holds only indices 0 to
        // 3.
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
        // Only lioness 0 is startled, after set-up, and a single frame must be enough to spread
        // the run to all four.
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

    [Fact]
    public void AFlyingBirdMovesItsSpeedAlongItsLineEachFrame()
    {
        var host = Passenger(g => g.BirdRndActivateText[2].text = "9");
        var game = host.Game;
        var start = game.Bird[2].position;
        host.Wait(10);
        // After 10 frames x must equal start.x minus 10 times BirdSpeed[2], to three decimals,
        // while z stays unchanged.
        Assert.Equal(start.x - 10 * game.BirdSpeed[2], game.Bird[2].position.x, 3);
        Assert.Equal(start.z, game.Bird[2].position.z, 3);
        Assert.Empty(host.Errors);
    }

    [Fact]
    public void AShotCrocStopsOnItsPathWhileItDies()
    {
        // Speed 0.1 and path time 20 give the croc's path time a starting point; after 10 frames
        // its time must be past 20.
        var host = Passenger(g => { g.CrocUnlockedText.text = "1"; g.CrocSpeedText.text = "0.1"; g.CrocPathTimeText.text = "20"; });
        var game = host.Game;
        host.Wait(10);
        Assert.True(game.CrocAniState[0].time > 20);
        game.CrocDyingText[0].text = "1";
        host.Frame();
        // Read one frame after the dying message, so the 10 later frames must leave the time
        // exactly where it stopped.
        float diedAt = game.CrocAniState[0].time;
        host.Wait(10);
        Assert.True(game.CrocDying[0]);
        Assert.Equal(diedAt, game.CrocAniState[0].time);
        Assert.Empty(host.Errors);
    }

    [Fact]
    public void TheFirstCanyonStageRaisesTheDustOfTheRunningHerd()
    {
        var host = Play.Hunting();
        var game = host.Game;
        // The scene's dust starts hidden, as death, pause and the stats screen leave it.
        for (int i = 0; i < 9; i++) game.ZebraDustObj[i].active = false;
        // Moving the jeep's clip to 131.5 and running one frame must start the canyon stage.
        game.JeepAnimation[game.JeepAnimation.clip.name].time = 131.5f;
        host.Frame();
        Assert.True(game.CanyonRunning);
        // Zebra 4 dies during the stage; the other eight must run with their dust shown while its
        // dust stays hidden.
        game.ZebraDyingText[4].text = "1";
        host.Wait(2);
        for (int i = 0; i < 9; i++)
            if (i != 4) Assert.True(game.ZebraRun[i] && game.ZebraDustObj[i].active);
        Assert.True(game.ZebraDying[4]);
        Assert.False(game.ZebraDustObj[4].active);
        Assert.Empty(host.Errors);
    }
}
