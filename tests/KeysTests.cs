using Xunit;

public class KeysTests
{
    [Fact]
    public void KeysTSAnd1StartASingleHunt()
    {
        var host = Play.Start();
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
