using UnityEngine;
using Xunit;

public class ShootingTests
{
    /// <summary>A hunt with the scope open (space), once the fire button is up and a shot may go.</summary>
    static SafariHost Aiming()
    {
        var host = Play.Hunting();
        var game = host.Game;
        host.Key("space");
        host.Until(() => host.Visible("FireButtonImage") && Time.time > game.MinTimeBetweenPlays + game.TimeSinceLastPlay);
        return host;
    }

    [Fact]
    public void AShotAtNothingEndsOnTheGroundAndTheFireButtonComesBack()
    {
        var host = Aiming();
        host.Tap("FireButtonImage");
        Assert.True(host.Game.BulletFiring);
        host.Until(() => !host.Game.BulletFiring, 10);
        Assert.True(host.Visible("FireButtonImage"));
        Assert.Empty(host.Errors);
    }

    [Fact]
    public void AKillShowsTheStatsWithTheRewardAndATouchClosesThemAndAddsTheCoins()
    {
        var host = Aiming();
        var game = host.Game;
        game.CamPivotRightTransform.position = new Vector3(0, 2, 0);
        host.Frame();
        game.ReedBuckDead[0] = false; // out on the trail, as a passing roll leaves it
        var reedbuck = game.ReedBuckColTrans[0];
        reedbuck.gameObject.AddComponent<Collider>();
        reedbuck.position = game.CameraTransform.position + game.CameraTransform.forward * 20;
        host.Tap("FireButtonImage");
        host.Until(() => game.ReedBuckDying[0], 30);
        Assert.Equal(1, PlayerPrefs.GetInt("TrophyEmblemDataAmount1"));
        // The die clip has no length in the stand-in: it ends here.
        game.ReedBuckAnimation[0].Stop();
        host.Until(() => game.StatsScreen);
        Assert.True(host.Visible("StatsRewardText"));
        Assert.Equal(game.CoinsEarned.ToString("f0") + " Coins Reward", game.StatsRewardText.text);

        host.Until(() => game.StatsScreenCount > 5);
        float coins = game.CoinValue;
        host.Tap(240, 160);
        Assert.False(game.StatsScreen);
        // The trail's drain goes on over the tap's frames, a few hundredths a frame.
        Assert.Equal(coins + game.CoinsEarned, game.CoinValue, 0.5);
        Assert.Empty(host.Errors);
    }
}
