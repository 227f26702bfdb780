/*
 * Plays multiplayer matching against a second side. Play.Connecting keys this process into a hunt
 * type and a role on a fresh match port. Play.Peer starts the example in its own process with the
 * same keys on that port. Play.Partner joins as a bare socket that records each line the game
 * sends. Partner messages are delivered by SendMessage on GCRecieveObject, with the method name
 * choosing the field and the string giving its value.
 */
using System.Globalization;
using UnityEngine;
using Xunit;

/// <summary>The test is one player; Play.Peer starts the example as the other, in a process of its own.</summary>
public class MultiplayerTests
{
    [Fact]
    public void APassengerAndACoDriverOfOneGroupAreMatched()
    {
        // Type "1" (hunt) with role "6" (passenger) here, and role "7" (co-driver) on the peer, is
        // the pairing that gets matched.
        var host = Play.Connecting("1", "6");
        var peer = Play.Peer("1", "7");
        // Each side counts itself, so a count of 2 means the peer has joined. Up to 300 frames are
        // allowed.
        host.Until(() => host.Game.PlayersConnected == 2, 300);
        peer.Kill();
        Assert.Empty(host.Errors);
    }

    [Fact]
    public void TwoPassengersOrTwoGroupsAreNotMatched()
    {
        var host = Play.Connecting("1", "6");
        var passenger = Play.Peer("1", "6");
        // Each attempt gets 90 frames in which no match may be found.
        host.Wait(90);
        Assert.False(host.Game.MPConnectionFind);
        passenger.Kill();
        // WaitForExit makes sure the first peer has gone before the second one starts on the same
        // port.
        passenger.WaitForExit();
        // The roles now pair correctly, but type "2" differs from "1", so the two sides are in
        // different groups.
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
        // "ZebraSpeed3" lands in entry 3 of the zebra speed texts, and the text is kept as sent.
        Assert.Equal("2", host.Game.ZebraSpeedText[3].text);
        // The co-driver's go reaches the passenger's jeep, which then drives.
        recieve.SendMessage("JeepSpeed", "1");
        host.Wait(90);
        Assert.True(host.Game.JeepTime > 0);
        recieve.SendMessage("DropOut", "1");
        // One frame is needed for the drop-out to be handled, after which the drop-out text reads
        // "3" and the multiplayer game is over.
        host.Frame();
        Assert.Equal("3", host.Game.DropOutText.text);
        Assert.False(host.Game.MultiplayerGame);
        peer.Kill();
        Assert.Empty(host.Errors);
    }

    [Fact]
    public void APassengerTakesTheCoDriversNumbersAsSentAndKeepsItsSyncCycleAfterAPartnersKill()
    {
        // A region that writes a comma for the decimal point.
        CultureInfo.CurrentCulture = new CultureInfo("de-DE");
        var host = Play.Connecting("1", "6");
        var peer = Play.Peer("1", "7");
        host.Until(() => !host.Game.MenuScreen, 600);
        var game = host.Game;
        // The co-driver's rolls, such as "5.3", decide which elephants are out on both sides.
        for (int i = 0; i < 4; i++)
            Assert.Equal(float.Parse(game.ElephantRndActivateText[i].text, CultureInfo.InvariantCulture) >= 4.2f, !game.ElephantDead[i]);
        var recieve = GameObject.Find("GCRecieveObject");
        recieve.SendMessage("ZebraSpeed3", "1.4");
        recieve.SendMessage("ZebraRndActivate3", "1");
        recieve.SendMessage("WildebeestSpeed3", "0.97");
        recieve.SendMessage("WildebeestRndActivate3", "1");
        host.Frame();
        Assert.Equal(1.4f, game.ZebraSpeed[3]);
        Assert.Equal(0.97f, game.WildebeastSpeed[3]);
        // A partner's kill that ends on the tenth frame of the sync cycle.
        host.Until(() => game.MPFrameDelay == 9, 10);
        // Dying, not yet dead, and with its animation stopped: the next frame turns this into a
        // death.
        game.ElephantDying[0] = true;
        game.ElephantDead[0] = false;
        game.ElephantAnimation[0].Stop();
        host.Frame();
        Assert.True(game.ElephantDead[0]);
        host.Wait(10);
        // Ten frames after the kill, the counter is still running within 1 to 10.
        Assert.InRange(game.MPFrameDelay, 1, 10);
        peer.Kill();
        Assert.Empty(host.Errors);
    }

    [Fact]
    public void ACoDriversWildebeestThatBoltsNearTheJeepBoltsForThePassengerToo()
    {
        var host = Play.Connecting("1", "7");
        // Partner answers the match line with the bitwise complement of the offered number, then
        // queues each line it receives after unescaping it.
        var heard = Play.Partner();
        var game = host.Game;
        host.Until(() => game.PlayersConnected == 2, 300);
        var recieve = GameObject.Find("GCRecieveObject");
        // Partner is only a socket and sends nothing on its own, so the three ready messages are
        // delivered by hand.
        foreach (var ready in new[] { "PassReadyToRecieve", "AnimalSetupOver", "AnimalPassSetupOver" })
            recieve.SendMessage(ready, "1");
        host.Until(() => !game.MenuScreen, 600);
        game.WildebeastDead[0] = false;
        game.WildebeastRun[0] = false;
        // Placing the wildebeest 10 units ahead of the camera is close enough for it to bolt
        // within 600 frames.
        game.Wildebeast[0].position = game.CameraTransform.position + game.CameraTransform.forward * 10;
        host.Until(() => game.WildebeastRun[0], 600);
        host.Wait(5);
        // Each line heard is the object, the method and the value, separated by tabs.
        Assert.Contains("GCRecieveObject\tWildebeestRun0\t1", heard);
        Assert.Empty(host.Errors);
    }
}
