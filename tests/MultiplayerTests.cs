using UnityEngine;
using Xunit;

/// <summary>The test is one player; Play.Peer starts the example as the other, in a process of its own.</summary>
public class MultiplayerTests
{
    [Fact]
    public void APassengerAndACoDriverOfOneGroupAreMatched()
    {
        var host = Play.Connecting("1", "6");
        var peer = Play.Peer("1", "7");
        host.Until(() => host.Game.PlayersConnected == 2, 300);
        peer.Kill();
        Assert.Empty(host.Errors);
    }

    [Fact]
    public void TwoPassengersOrTwoGroupsAreNotMatched()
    {
        var host = Play.Connecting("1", "6");
        var passenger = Play.Peer("1", "6");
        host.Wait(90);
        Assert.False(host.Game.MPConnectionFind);
        passenger.Kill();
        passenger.WaitForExit();
        var driveCoDriver = Play.Peer("2", "7");
        host.Wait(90);
        Assert.False(host.Game.MPConnectionFind);
        driveCoDriver.Kill();
        Assert.Equal(0, host.Game.PlayersConnected);
    }

    [Fact]
    public void PeerMessagesLandInTheirFieldsAndDropOutEndsTheMultiplayerGame()
    {
        var host = Play.Connecting("1", "6");
        var peer = Play.Peer("1", "7");
        // The set-up handshake only ends once the co-driver's messages have reached their fields.
        host.Until(() => !host.Game.MenuScreen, 600);
        Assert.True(host.Game.MultiplayerGame);
        var recieve = GameObject.Find("GCRecieveObject");
        recieve.SendMessage("ZebraSpeed3", "2");
        Assert.Equal("2", host.Game.ZebraSpeedText[3].text);
        // The co-driver's go reaches the passenger's jeep, which then drives.
        recieve.SendMessage("JeepSpeed", "1");
        host.Wait(90);
        Assert.True(host.Game.JeepTime > 0);
        recieve.SendMessage("DropOut", "1");
        host.Frame();
        Assert.Equal("3", host.Game.DropOutText.text);
        Assert.False(host.Game.MultiplayerGame);
        peer.Kill();
        Assert.Empty(host.Errors);
    }
}
