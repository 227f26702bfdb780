using System.IO;
using UnityEngine;
using Xunit;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Starts the game as the example does, with saved preferences in a file of the test's own.</summary>
static class Play
{
    public static SafariHost Start(string prefs = null)
    {
        PlayerPrefs.path = prefs ?? Path.GetTempFileName();
        return new SafariHost();
    }

    /// <summary>From the title to the main menu.</summary>
    public static SafariHost AtMenu(SafariHost host = null)
    {
        host ??= Start();
        host.Tap(240, 160);
        host.Wait(30);
        return host;
    }

    /// <summary>Single play, then a hunt of the given type, until the trail is set up.</summary>
    public static SafariHost Hunting(string type = "MenuTypeHuntImage", SafariHost host = null)
    {
        host = AtMenu(host);
        host.Tap("MenuSinglePlayImage");
        host.Wait(30);
        host.Tap(type);
        host.Until(() => !host.Game.MenuScreen);
        return host;
    }

    /// <summary>Runs frames until the condition holds, at most the given number.</summary>
    public static void Until(this SafariHost host, System.Func<bool> done, int frames = 120)
    {
        for (int i = 0; i < frames && !done(); i++) host.Frame();
        Assert.True(done());
    }

    public static bool Visible(this SafariHost host, string name) =>
        host.Element(name) is GUIElement e && e.enabled && e.gameObject.active;
}
