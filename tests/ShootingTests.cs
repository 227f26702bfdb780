using System.IO;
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

    /// <summary>Raises the view off the ground, lets the animal out, puts it with a collider 20 units
    /// ahead and fires.</summary>
    static void ShootAt(SafariHost host, Transform animal, System.Action letOut)
    {
        var game = host.Game;
        game.CamPivotRightTransform.position = new Vector3(0, 2, 0);
        host.Frame();
        letOut();
        animal.gameObject.AddComponent<Collider>();
        animal.position = game.CameraTransform.position + game.CameraTransform.forward * 20;
        host.Tap("FireButtonImage");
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
        ShootAt(host, game.ReedBuckColTrans[0], () => game.ReedBuckDead[0] = false); // out on the trail, as a passing roll leaves it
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

    [Fact]
    public void TheBirdInTheLastSlotPaysItsOwnCoinsAndWeight()
    {
        var host = Aiming();
        var game = host.Game;
        ShootAt(host, game.Bird[6], () => game.BirdDead[6] = false);
        host.Until(() => game.BirdDying[6], 30);
        // 80 coins, scaled up as every shot past 50 metres is.
        Assert.Equal(80 * game.BulletDistance / 46, game.CoinsEarned, 0.01);
        Assert.Equal("1 lb", game.StatsWeightText.text);
        Assert.Empty(host.Errors);
    }

    [Fact]
    public void AnElephantGunWithNoBulletsLeftDoesNotFire()
    {
        var prefs = Path.GetTempFileName();
        PlayerPrefs.path = prefs;
        PlayerPrefs.SetInt("TrophyEmblemDataAmount12", 1);
        PlayerPrefs.SetInt("GunElphantBullets", 1);
        var host = Play.Hunting("MenuTypeDriveImage", Play.Start(prefs));
        var game = host.Game;
        // Where the scene puts the big fire button, at the right edge.
        game.FireButtonBigImage.pixelInset = new Rect(400, 100, 64, 64);
        host.Key("space");
        host.Tap("ScopeGunAreaImage");
        host.Tap("GunElephantAreaImage");
        host.Until(() => Time.time > game.MinTimeBetweenPlays + game.TimeSinceLastPlay);
        host.Tap("FireButtonBigImage");
        host.Until(() => !game.BulletFiring && Time.time > game.MinTimeBetweenPlays + game.TimeSinceLastPlay);
        Assert.Equal(0, game.GunElphantBullets);
        // With the scope open and with it closed.
        host.Tap("FireButtonBigImage");
        Assert.False(game.BulletFiring);
        host.Key("space");
        host.Tap("FireButtonBigImage");
        Assert.False(game.BulletFiring);
        Assert.Empty(host.Errors);
    }
}
