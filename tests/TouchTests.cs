/*
 * Sends taps and raw touches into a running hunt: the pause corner, the controls page opened from
 * pause, the stats screen, the trail end, which finger owns the joystick, and the brake and
 * crossroad arrows. Jeep returns the animation state of the jeep's clip, whose speed and time the
 * tests set and check.
 */
using UnityEngine;
using Xunit;

public class TouchTests
{
    static AnimationState Jeep(SafariHost host) => host.Game.JeepAnimation[host.Game.JeepAnimation.clip.name];

    static void DoubleTapPauseCorner(SafariHost host)
    {
        // Two taps in a row on the same corner point open the pause.
        host.Tap(478, 318);
        host.Tap(478, 318);
    }

    [Fact]
    public void TheCornerPausesResumeGoesOnAndQuitBanksTheCoins()
    {
        var host = Play.Hunting();
        var game = host.Game;
        // The jeep is moving before the pause, so after resume its speed can be shown back above
        // 0.9.
        game.JeepSpeedVal = 1;
        Jeep(host).speed = 1;
        Jeep(host).time = 40;
        DoubleTapPauseCorner(host);
        Assert.True(game.InPause);
        Assert.Equal(0, Jeep(host).speed);
        Assert.Equal(0, game.AnimalSpeed);
        Assert.True(host.Visible("ResumeImage"));
        float coins = game.CoinValue;
        // Coins stay the same over ten paused frames, so the trail's drain stops while paused.
        host.Wait(10);
        Assert.Equal(coins, game.CoinValue);

        host.Tap("ResumeImage");
        host.Until(() => !game.OutPause);
        Assert.False(game.InPause);
        Assert.True(host.Visible("JoystickImage"));
        Assert.True(Jeep(host).speed > 0.9f);

        DoubleTapPauseCorner(host);
        Assert.True(game.InPause);
        host.Tap("QuitImage");
        host.Until(() => game.MenuScreen);
        // Quit banks half the jeep time as collected coins, to 2 decimal places, and saves them.
        // For example, a JeepTime of 10 gives 5.
        Assert.Equal(game.JeepTime * 0.5f, game.CollectCoinValue, 2);
        Assert.Equal(game.CollectCoinValue, PlayerPrefs.GetFloat("CollectCoinValue"));
        Assert.Empty(host.Errors);
    }

    [Fact]
    public void TheControlsPageFromThePauseMenuSavesAToggleAndReturnsToThePauseMenu()
    {
        var host = Play.Hunting();
        DoubleTapPauseCorner(host);
        host.Tap("ControlsImage");
        host.Until(() => host.Game.InControls);
        Assert.True(host.Visible("ControlsInvertYArea"));
        host.Tap("ControlsInvertYArea");
        // The toggle is saved to preferences straight away and copied into the game's field.
        Assert.Equal(1, PlayerPrefs.GetInt("ControlsInvertYOn"));
        Assert.Equal(1, host.Game.VarControlsInvertYOn);
        host.Tap("ReturnCurveImage");
        host.Until(() => host.Game.InPause && !host.Game.InControls);
        Assert.True(host.Visible("ResumeImage"));
        Assert.Empty(host.Errors);
    }

    [Fact]
    public void ATouchClosesTheStatsScreenOnlyOnceItsCountPassesFive()
    {
        var host = Play.Hunting();
        var game = host.Game;
        // StatsSetUp opens the stats screen directly, with no kill needed. The 50 earned is what
        // the closing touch must add.
        game.StatsSetUp();
        game.CoinsEarned = 50;
        float coins = game.CoinValue;
        // A touch made before the count passes 5 leaves the screen open.
        host.Tap(240, 160);
        Assert.True(game.StatsScreen);
        host.Until(() => game.StatsScreenCount > 5);
        host.Tap(100, 100);
        Assert.False(game.StatsScreen);
        // A precision of 0 compares whole numbers, which leaves room for the drain over these
        // frames.
        Assert.Equal(coins + 50, game.CoinValue, 0);
        Assert.True(host.Visible("ScopeButtonImage"));
        Assert.True(host.Visible("BrakeButtonImage"));
        Assert.Empty(host.Errors);
    }

    [Fact]
    public void ATouchAfterTheTrailEndWaitReturnsToTheMenu()
    {
        var host = Play.Hunting();
        var game = host.Game;
        // With coins close to zero, the trail ends within the 120 frames Until allows.
        game.CoinValue = 0.01f;
        host.Until(() => game.TrailEnded);
        // A touch made before the wait counter reaches 100 does not leave the end screen.
        host.Tap(240, 160);
        Assert.True(game.TrailEnded);
        host.Until(() => game.TrailEndTypeWait >= 100, 200);
        host.Tap(240, 160);
        Assert.False(game.TrailEnded);
        host.Until(() => game.MenuScreen);
        Assert.True(game.InMainMenu);
        Assert.Empty(host.Errors);
    }

    [Fact]
    public void OnlyTheFingerHoldingTheJoystickReleasesIt()
    {
        var host = Play.Start();
        // The scene's size for the stick; its place comes from the game.
        host.Game.JoystickImage.pixelInset = new Rect(0, 0, 128, 128);
        Play.Hunting(host: host);
        var stick = host.Game.JoystickImage;
        Touch Finger(int id, TouchPhase phase, float x, float y) =>
            new Touch { fingerId = id, phase = phase, position = new Vector2(x, y), tapCount = 1 };
        // Finger 1 touches away from the stick first, so finger 0 is the second touch. Finger 1
        // ending must leave the stick held; only finger 0 ending returns it to an x of -10.
        host.Frame(Finger(1, TouchPhase.Began, 300, 200));
        host.Frame(Finger(1, TouchPhase.Moved, 300, 200), Finger(0, TouchPhase.Began, 60, 60));
        host.Frame(Finger(1, TouchPhase.Moved, 300, 200), Finger(0, TouchPhase.Moved, 70, 70));
        float held = stick.pixelInset.x;
        Assert.NotEqual(-10, held);
        host.Frame(Finger(1, TouchPhase.Ended, 300, 200), Finger(0, TouchPhase.Moved, 70, 70));
        Assert.Equal(held, stick.pixelInset.x);
        host.Frame(Finger(0, TouchPhase.Ended, 70, 70));
        Assert.Equal(-10, stick.pixelInset.x);
        Assert.Empty(host.Errors);
    }

    [Fact]
    public void GameTouchesReachTheBrakeAndTheCrossroadArrows()
    {
        var host = Play.Hunting();
        var game = host.Game;
        // With tap-to-move on, a tap on the brake button sets the jeep going.
        game.VarControlsTaptoMove = 1;
        host.Tap("BrakeButtonImage");
        Assert.True(game.JeepSpeeding);
        host.Wait(60);
        Assert.True(Jeep(host).speed > 0);
        Assert.True(game.JeepTime > 0);

        // Clip time 65 brings the jeep to a crossroad where the left arrow appears. Choosing it
        // sets entry 1 of the left-turn flags and hides the arrow.
        Jeep(host).time = 65;
        host.Until(() => host.Visible("ArrowLeftImage"));
        host.Tap("ArrowLeftImage");
        Assert.True(game.JeepCrossRoadsLeft[1]);
        Assert.False(host.Visible("ArrowLeftImage"));
        Assert.Empty(host.Errors);
    }
}
