/*
 * Checks start-up: the title screen's state, that a second run on the same preferences file reads
 * what the first one saved, that a saved music setting keeps the theme silent, the delay after a
 * tap on the title, and the values a hunt opens with.
 */
using System.IO;
using Xunit;

public class StartTests
{
    [Fact]
    public void StartLeavesTheTitleScreenAndASecondRunReadsWhatTheFirstSaved()
    {
        var prefs = Path.GetTempFileName();
        var first = Play.Start(prefs);
        Assert.True(first.Visible("TouchToStartImage"));
        Assert.True(first.Visible("TitleScopeImage"));
        foreach (var button in new[] { "MenuSinglePlayImage", "MenuMultiplayerImage", "MenuControlsImage", "MenuTrophiesImage", "MenuTrailsImage" })
            Assert.False(first.Visible(button));
        Assert.True(first.Game.MenuScreen);
        Assert.True(first.Game.MainStartScreen);
        first.Game.CollectCoinValue = 1234;
        first.Game.TrailDataName[3] = "Ann";
        first.Game.TrailDataTime[3] = 125;
        // Only the coins are written to preferences here. The trail row has no such call, so
        // finding it in the second run shows that Quit saves it.
        UnityEngine.PlayerPrefs.SetFloat("CollectCoinValue", first.Game.CollectCoinValue);
        first.Quit();

        var second = Play.Start(prefs);
        Assert.Equal(1234, second.Game.CollectCoinValue);
        Assert.Equal("Ann", second.Game.TrailDataName[3]);
        Assert.Equal(125, second.Game.TrailDataTime[3]);
        Assert.Empty(first.Errors);
        Assert.Empty(second.Errors);
    }

    [Fact]
    public void ASavedMusicOffKeepsTheThemeSilentOnTheTitleAndTheTrail()
    {
        var prefs = Path.GetTempFileName();
        UnityEngine.PlayerPrefs.path = prefs;
        // The setting is written to the file before Start, so the game reads it when it starts up.
        UnityEngine.PlayerPrefs.SetInt("ControlsMusicOn", 1);
        var host = Play.Start(prefs);
        Assert.False(host.Game.ThemeSound.isPlaying);
        Play.Hunting(host: host);
        Assert.False(host.Game.ThemeSound.isPlaying);
        Assert.Empty(host.Errors);
    }

    [Fact]
    public void ATapOnTheTitleOpensTheMainMenuAfterThePressDelay()
    {
        var host = Play.Start();
        host.Tap(240, 160);
        // Straight after the tap the menu is not shown yet; it appears within the 30 frames that
        // follow.
        Assert.False(host.Visible("MenuSinglePlayImage"));
        host.Wait(30);
        Assert.True(host.Game.InMainMenu);
        Assert.True(host.Visible("MenuSinglePlayImage"));
        Assert.True(host.Visible("MenuControlsImage"));
        Assert.True(host.Visible("MenuTrophiesImage"));
        Assert.False(host.Visible("TouchToStartImage"));
        Assert.Empty(host.Errors);
    }

    [Fact]
    public void SinglePlayThenHuntStartsTheTrail()
    {
        var host = Play.Hunting();
        var game = host.Game;
        Assert.False(game.MenuScreen);
        Assert.True(game.HuntTypeHunt);
        // A hunt opens with 300 coins and the jeep's clip at speed 0.
        Assert.Equal(300, game.CoinValue);
        Assert.Equal(0, game.JeepAnimation[game.JeepAnimation.clip.name].speed);
        Assert.Empty(host.Errors);
    }
}
