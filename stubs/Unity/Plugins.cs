// Stand-ins for the game's native plug-ins: Game Center sign-in and score reports, and device
// motion. Game Center is always there and signs in at once; a report is one line on standard
// output. There is no motion device.
using System;
using UnityEngine;

public static class GameCenterBinding
{
    static bool authenticated;
    public static bool isGameCenterAvailable() => true;
    public static bool isPlayerAuthenticated() => authenticated;

    public static void authenticateLocalPlayer()
    {
        authenticated = true;
        GameCenterManager.playerAuthenticated?.Invoke();
    }

    public static void loadLeaderboardCategoryTitles() { }
    public static void reportScore(long score, string leaderboardId) => Console.WriteLine($"Game Center: score {score} to {leaderboardId}");
    public static void reportAchievement(string achievementId, float percentComplete) => Console.WriteLine($"Game Center: achievement {achievementId} at {percentComplete}%");
}

public static class GameCenterManager
{
    public delegate void GameCenterEventHandler();
    public delegate void GameCenterErrorEventHandler(string error);
    public static GameCenterEventHandler playerAuthenticated;
    public static GameCenterEventHandler reportScoreFinished;
    public static GameCenterErrorEventHandler reportScoreFailed;
}

public static class DeviceMotionBinding
{
    public static bool returnRawGyroData;
    public static void start() { }
    public static void stop() { }
    public static void reset() { }
    public static void setReturnRawGyroData(bool value) { returnRawGyroData = value; }
    public static Vector3 getRawGyroData() => Vector3.zero;
}
