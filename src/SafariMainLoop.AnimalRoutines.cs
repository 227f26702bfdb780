using UnityEngine;

public partial class SafariMainLoop : MonoBehaviour
{
    /// <summary>
    /// Runs every hunt frame once a canyon stage has set CanyonRunning. Each living herd animal
    /// raises its dust while it runs and drops it when it walks or idles. Death, the stats screen,
    /// pause and the trail end only ever switch the dust off, so this is where it comes back on.
    /// </summary>
    public virtual void CanyonRunUpdate()
    {
        if (CanyonRunning == true)
        {
            for (ZeLoop = 0; ZeLoop < 9; ++ZeLoop)
            {
                if ((ZebraDead[ZeLoop] == false) && (ZebraDying[ZeLoop] == false))
                {
                    if (ZebraRun[ZeLoop] == true)
                    {
                        ZebraDustObj[ZeLoop].active = true;
                    }
                    else
                    {
                        ZebraDustObj[ZeLoop].active = false;
                    }
                }
            }
            for (WiLoop = 0; WiLoop < 9; ++WiLoop)
            {
                if ((WildebeastDead[WiLoop] == false) && (WildebeastDying[WiLoop] == false))
                {
                    if (WildebeastRun[WiLoop] == true)
                    {
                        WildebeastDustObj[WiLoop].active = true;
                    }
                    else
                    {
                        WildebeastDustObj[WiLoop].active = false;
                    }
                }
            }
        }
    }

    /// <summary>
    /// A startle wakes the whole Area1 group (lionesses 0 to 3) with new speeds and clears their
    /// Area1Idle flags, but only the lioness that was startled gets the run clip. Every other woken
    /// Area1 lioness starts running here.
    /// </summary>
    public virtual void Area1Update()
    {
        for (LiLoop = 0; LiLoop < 4; ++LiLoop)
        {
            if ((Area1Lioness[LiLoop] == true) && (LionessDead[LiLoop] == false) && (LionessDying[LiLoop] == false))
            {
                if ((Area1Idle[LiLoop] == false) && (LionessRun[LiLoop] == false))
                {
                    LionessAnimation[LiLoop].CrossFade("LionessRun");
                    LionessRun[LiLoop] = true;
                    LionessWalk[LiLoop] = false;
                    LionessIdle[LiLoop] = false;
                }
            }
        }
    }

    /// <summary>
    /// Birds 0 to 5 fly on their own: each frame a living bird moves BirdSpeed along its line. The
    /// respawn in AnimalBehaviourUpdate puts a bird back along its right axis (its start range), so
    /// that is the line it flies. Bird 6 flies on BirdFlightAni instead and is not moved here.
    /// </summary>
    public virtual void BirdUpdate()
    {
        for (int iLoop = 0; iLoop < 6; ++iLoop)
        {
            if ((BirdDead[iLoop] == false) && (BirdDying[iLoop] == false))
            {
                Bird[iLoop].position -= Bird[iLoop].right * BirdSpeed[iLoop];
            }
        }
    }

    /// <summary>
    /// A croc shot by either player only gets its die clip and its dying flag, so its path is
    /// frozen here while it dies, the same zero speed that a locked croc gets in AnimalsSetUp.
    /// </summary>
    public virtual void Crocodile()
    {
        for (int iLoop = 0; iLoop < 1; ++iLoop)
        {
            if ((CrocDead[iLoop] == false) && (CrocDying[iLoop] == true))
            {
                CrocSpeed[iLoop] = 0;
                CrocAniState[iLoop].speed = 0;
            }
        }
    }

    /// <summary>
    /// One roll decides whether the Area1 group is out this drive. When it passes, each of
    /// lionesses 0 to 3 that the lioness loop left alive is flagged Area1 and waits idle on its
    /// path until a startle wakes the group. Runs before the follow times, which leave Area1
    /// lionesses where they are.
    /// </summary>
    public virtual void Area1Init()
    {
        if (MultiplayerGame == true)
        {
            if (MPTypePassenger == true)
            {
                rndNo = float.Parse(LionessArea1RndActivateText.text);
            }
            else
            {
                rndNo = UnityEngine.Random.Range(0f, 9f);
                GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", "LionessArea1RndActivate", rndNo.ToString(), true);
            }
        }
        else
        {
            rndNo = UnityEngine.Random.Range(0f, 9f);
        }

        for (LiLoop = 0; LiLoop < 5; ++LiLoop)
        {
            // Same 3.4 of 9 chance as a lioness itself. Only slots 0 to 3 have Area1 speeds.
            if ((rndNo >= 3.4f) && (LiLoop < 4) && (LionessDead[LiLoop] == false))
            {
                Area1Lioness[LiLoop] = true;
                Area1Idle[LiLoop] = true;
                LionessArea1Obj[LiLoop].active = true;
                LionessArea1BodyObj[LiLoop].active = true;
                LionessSpeed[LiLoop] = 0;
                LionessAniState[LiLoop].speed = LionessSpeed[LiLoop];
                LionessAnimation[LiLoop].Play("LionessIdle");
                LionessWalk[LiLoop] = false;
                LionessIdle[LiLoop] = true;
            }
            else
            {
                LionessArea1Obj[LiLoop].active = false;
                LionessArea1BodyObj[LiLoop].active = false;
            }
        }
    }

    /// <summary>
    /// Spawns the 19 meerkats when they are unlocked, each on its own roll, with the same reset
    /// that the fade at the end of a meerkat's death undoes.
    /// </summary>
    public virtual void MeerCatSpwn()
    {
        for (int iLoop = 0; iLoop < 19; ++iLoop)
        {
            if (MultiplayerGame == true)
            {
                if (MPTypePassenger == true)
                {
                    rndNo = int.Parse(MeerkatRndActivateText[iLoop].text);
                }
                else
                {
                    rndNo = UnityEngine.Random.Range(0,10);
                    MessageContent = "MeerkatRndActivate" + iLoop.ToString();
                    GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject",MessageContent,rndNo.ToString(),true);
                }
            }
            else
            {
                rndNo = UnityEngine.Random.Range(0,10);
            }

            // The same half chance as birds 0 to 5.
            if (rndNo >= 5)
            {
                MeerCatObj[iLoop].active = true;
                MeerCatBodyObj[iLoop].active = true;
                MeerCatLegsObj[iLoop].active = true;
                MeerCatColObj[iLoop].active = true;
                MeerCatAnimation[iLoop].enabled = true;
                MeerCatAnimation[iLoop].Play("MeerCatIdle");
                MeerCatDead[iLoop] = false;
                MeerCatDying[iLoop] = false;
                MeerCatFadeDead[iLoop] = 1;
                MeerCatRenderer[iLoop].material = MeerCatMaterial;
            }
            else
            {
                MeerCatObj[iLoop].active = false;
                MeerCatBodyObj[iLoop].active = false;
                MeerCatLegsObj[iLoop].active = false;
                MeerCatColObj[iLoop].active = false;
                MeerCatDead[iLoop] = true;
                MeerCatDying[iLoop] = false;
            }
        }
    }

    /// <summary>
    /// Spawns the 41 monkeys, each on its own roll. Monkeys are never locked.
    /// </summary>
    public virtual void MonkeySpwn()
    {
        for (int iLoop = 0; iLoop < 41; ++iLoop)
        {
            if (MultiplayerGame == true)
            {
                if (MPTypePassenger == true)
                {
                    rndNo = int.Parse(MonkeyRndActivateText[iLoop].text);
                }
                else
                {
                    rndNo = UnityEngine.Random.Range(0,10);
                    MessageContent = "MonkeyRndActivate" + iLoop.ToString();
                    GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject",MessageContent,rndNo.ToString(),true);
                }
            }
            else
            {
                rndNo = UnityEngine.Random.Range(0,10);
            }

            if (rndNo >= 5)
            {
                MonkeyObj[iLoop].active = true;
                MonkeyAnimation[iLoop].enabled = true;
                MonkeyAnimation[iLoop].Play("MonkeyIdle");
                MonkeyDead[iLoop] = false;
                MonkeyDying[iLoop] = false;
                MonkeyFadeDead[iLoop] = 1;
                MonkeyRenderer[iLoop].material = MonkeyMaterial;
            }
            else
            {
                MonkeyObj[iLoop].active = false;
                MonkeyDead[iLoop] = true;
                MonkeyDying[iLoop] = false;
            }
        }
    }
}
