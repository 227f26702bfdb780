/*
 * Drives the game by keyboard: "t", "s" and "1" start a single-player hunt, "l" and "r" open and
 * leave the trophies, and "o" and "p" switch the seat the follow camera targets.
 */
using Xunit;

public class KeysTests
{
    [Fact]
    public void KeysTSAnd1StartASingleHunt()
    {
        var host = Play.Start();
        // Each key gets 30 frames before the next one, so the screen it opens is up before the
        // next key is pressed.
        foreach (var key in new[] { "t", "s", "1" })
        {
            host.Key(key);
            host.Wait(30);
        }
        host.Until(() => !host.Game.MenuScreen);
        Assert.True(host.Game.HuntTypeHunt);
        Assert.False(host.Game.MultiplayerGame);
        Assert.Empty(host.Errors);
    }

    [Fact]
    public void KeyLOpensTheTrophiesAndRReturnsToTheMainMenu()
    {
        var host = Play.AtMenu();
        host.Key("l");
        host.Until(() => host.Game.InTrophies);
        Assert.True(host.Visible("ReturnCurveImage"));
        Assert.False(host.Visible("MenuSinglePlayImage"));
        host.Key("r");
        host.Until(() => host.Visible("MenuSinglePlayImage"));
        Assert.False(host.Game.InTrophies);
        Assert.Empty(host.Errors);
    }
}

public class SeatTests
{
    [Fact]
    public void KeyOMovesTheViewToTheLeftSeatAndTheFollowerEasesInBehindIt()
    {
        var host = Play.Hunting();
        var follow = host.Game.SmoothTarget;
        // The left seat is moved far from where it starts, so the follower's x after 60 frames
        // shows that it has moved to this target.
        follow.LeftTarget.position = new UnityEngine.Vector3(100, 0, 0);
        host.Key("o");
        Assert.Same(follow.LeftTarget, follow.Target);
        host.Wait(60);
        // A precision of 3 means x must be within 0.0005 of 100. The z of -10 and a y between 4.5
        // and 5 are the offset the follower keeps from the seat.
        Assert.Equal(100, follow.transform.position.x, 3);
        Assert.Equal(-10, follow.transform.position.z, 3);
        Assert.InRange(follow.transform.position.y, 4.5f, 5f);
        host.Key("p");
        Assert.Same(follow.RightTarget, follow.Target);
        Assert.Empty(host.Errors);
    }
}
