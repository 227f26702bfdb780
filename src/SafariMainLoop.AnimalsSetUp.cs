/*
 * Sets up every animal for a round: it fixes per-species walk and run rates, caches each path
 * animation's "Path" state, then rolls for each bird, croc, rhino, elephant, giraffe, lioness and
 * reedbuck whether it appears and where along its looping path it starts. In a multiplayer game
 * the host (the player whose MPTypePassenger is false) rolls each value and broadcasts it with
 * GameCenterMultiplayerBinding.sendMessageToAllPeers under a named key. The passenger does not
 * roll; it parses the same values from text fields whose names match those keys, so both players
 * build the same scene. State is shared through the class's parallel per-species arrays, indexed
 * by animal number, and through the scratch fields rndNo, PathTime and MessageContent, which each
 * step overwrites. The method ends by placing follower animals relative to their partners,
 * spawning meerkats and monkeys, pausing the animations and reporting that setup is over.
 */
using System;
using Boo.Lang;
using UnityEngine;

public partial class SafariMainLoop : MonoBehaviour
{
    /// <summary>
    /// Runs in a fixed order that later steps depend on. The "Path" states are cached before
    /// anything writes their time or speed. ElephantPathTime[0], LionessPathTime[1] and
    /// LionessPathTime[4] are set before the follow offsets read them, and Area1Init runs before
    /// Area1Lioness is tested. On a passenger, each int.Parse or float.Parse throws a
    /// FormatException if its field is empty or not numeric, so those fields must already hold the
    /// host's values when this runs.
    /// </summary>
    public virtual void AnimalsSetUp()
    {
        //Animal data from animal scripts, moved from start to keep the data together....

        GiraffeWalkSpeed = 0.08f;
        // Only the walk rates are read in this method. Each shown rhino, elephant, giraffe,
        // lioness and reedbuck copies its species' walk rate into its Speed entry, and in single
        // player that value also becomes the path AnimationState.speed. For example, an elephant
        // at 0.125 moves along its path clip a quarter faster than a rhino at 0.1.
        GiraffeRunSpeed = 0.9f;
        ReedBuckWalkSpeed = 0.07f;
        ReedBuckRunSpeed = 0.8f;
        LionessWalkSpeed = 0.08f;
        LionessRunSpeed = 0.8f;
        ElephantWalkSpeed = 0.125f;
        ElephantRunSpeed = 0.4f;
        RhinoWalkSpeed = 0.1f;
        RhinoRunSpeed = 0.9f;
        ZebraWalkSpeed = 0.13f;
        ZebraRunSpeed = 0.9f;
        WildebeastWalkSpeed = 0.13f;
        WildebeastRunSpeed = 0.9f;
        //=========================End of animal data=====================


        CrocAniState[0] = CrocPathAni[0]["Path"];

        //4 elephants
        for (ElLoop = 0; ElLoop < 4; ++ElLoop)
        {
            // Caches each elephant's "Path" AnimationState so that later steps can set its time
            // (the start point on the path) and speed directly. The loop bounds here match the
            // species counts used for the rest of the method: 4, 4, 4, 5, 6, 9 and 9.
            ElephantAniState[ElLoop] = ElephantPathAni[ElLoop]["Path"];
        }

        //4 rhinos
        for (RhLoop = 0; RhLoop < 4; ++RhLoop)
        {
            RhinoAniState[RhLoop] = RhinoPathAni[RhLoop]["Path"];
        }

        //4 giraffes
        for (GfLoop = 0; GfLoop < 4; ++GfLoop)
        {
            GiraffeAniState[GfLoop] = GiraffePathAni[GfLoop]["Path"];
        }

        //5 lions
        for (LiLoop = 0; LiLoop < 5; ++LiLoop)
        {
            LionessAniState[LiLoop] = LionessPathAni[LiLoop]["Path"];
        }

        //6 reedbucks
        for (RbLoop = 0; RbLoop < 6; ++RbLoop)
        {
            ReedBuckAniState[RbLoop] = ReedBuckPathAni[RbLoop]["Path"];
        }
        //9 zebras
        for (ZeLoop = 0; ZeLoop < 9; ++ZeLoop)
        {
            // Zebra and wildebeest states are cached too, although both herds are reset to hidden
            // further down and none of them is shown in this method.
            ZebraAniState[ZeLoop] = ZebraPathAni[ZeLoop]["Path"];
        }
        //9 wildebeast
        for (WiLoop = 0; WiLoop < 9; ++WiLoop)
        {
            WildebeastAniState[WiLoop] = WildebeastPathAni[WiLoop]["Path"];
        }

        // Bird6AniObj is switched on before the bird loop, whatever the rolls below give.
        Bird6AniObj.active = true;

        // Rolls visibility for each of the 7 birds. The integer overload of Random.Range excludes
        // its upper bound, so a roll runs from 0 to 9. The test rndNo >= 5 passes for 5 of those
        // 10 values, an even chance per bird.
        for (int iLoop = 0; iLoop < 7; ++iLoop)
        {
            if (MultiplayerGame == true)
            {
                if (MPTypePassenger == true)
                {
                    // The passenger uses the host's roll for the same index rather than rolling
                    // its own.
                    rndNo = int.Parse(BirdRndActivateText[iLoop].text);
                }
                else
                {
                    rndNo = UnityEngine.Random.Range(0,10);
                    // The key is the prefix plus the bird index, such as BirdRndActivate3, and the
                    // roll is sent as its decimal string.
                    MessageContent = "BirdRndActivate" + iLoop.ToString();
                    GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject",MessageContent,rndNo.ToString(),true);
                }
            }
            else
            {
                rndNo = UnityEngine.Random.Range(0,10);
            }

            // The last bird is forced to 8 after any roll or parse, so it always passes the test
            // and is shown on every player. The value sent or read for index 6 therefore has no
            // effect.
            if (iLoop == 6)
            {
                rndNo = 8;
            }
            if (rndNo >= 5)
            {
                // A shown bird is put back into a live state: flying clip, speed 0.1, not dying or
                // dead, fade 1 and the dove material. Any earlier values in these arrays are
                // overwritten.
                BirdObj[iLoop].active = true;
                BirdBodyObj[iLoop].active = true;
                BirdAnimation[iLoop].Play("BirdFly");
                BirdSpeed[iLoop] = 0.1f;
                BirdDying[iLoop] = false;
                BirdDead[iLoop] = false;
                BirdFadeDead[iLoop] = 1;
                BirdRenderer[iLoop].material = DoveMaterial;
            }
            else
            {
                // A bird that fails the roll is hidden and flagged dead with BirdDying false. Its
                // speed, fade value and material are left unchanged.
                BirdObj[iLoop].active = false;
                BirdBodyObj[iLoop].active = false;
                BirdDead[iLoop] = true;
                BirdDying[iLoop] = false;
            }
        }

        // Only the first flight animation is set to loop and started. Its start point is rolled
        // just below.
        BirdFlightAni[0].wrapMode = WrapMode.Loop;
        BirdFlightAni[0].Play(BirdFlightAni[0].clip.name);
        if (MultiplayerGame == true)
        {
            if (MPTypePassenger == true)
            {
                // Bird0StartPosition carries a whole number of seconds, so int.Parse reads it.
                rndNo = int.Parse(Bird0StartPositionText.text);
            }
            else
            {
                 // Range(0,3) gives 0, 1 or 2.
                 rndNo = UnityEngine.Random.Range(0,3);
                GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject","Bird0StartPosition",rndNo.ToString(),true);
            }
        }
        else
        {
            rndNo = UnityEngine.Random.Range(0,3);
        }
        // The roll becomes the clip's playback position in seconds, and the clip is slowed to
        // 0.45. With a roll of 2, the loop starts two seconds into the clip and plays at under
        // half rate.
        BirdFlightAni[0][BirdFlightAni[0].clip.name].time = rndNo;
        BirdFlightAni[0][BirdFlightAni[0].clip.name].speed = 0.45f;


        // The passenger replaces its own CrocUnlocked with the host's "1" or "0", so both players
        // agree on the croc. Any text other than "1" counts as locked.
        if (MultiplayerGame == true)
        {
            if (MPTypePassenger == true)
            {
                rndNo = int.Parse(CrocUnlockedText.text);
                if (rndNo == 1)
                {
                    CrocUnlocked = true;
                }
                else
                {
                    CrocUnlocked = false;
                }
            }
            else
            {
                if (CrocUnlocked == true)
                {
                    GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject","CrocUnlocked","1",true);
                }
                else
                {
                    GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject","CrocUnlocked","0",true);
                }
            }
        }

        // An unlocked croc is reset to alive, given a random path speed and start time, and
        // started. A locked croc is hidden and flagged dead.
        if (CrocUnlocked == true)
        {
            CrocDead[0] = false;
            CrocDying[0] = false;
            CrocPathObj[0].active = true;
            CrocObj[0].active = true;
            CrocBodyObj[0].active = true;
            CrocColObj[0].active = true;
            CrocFadeDead[0] = 1;
            if (MultiplayerGame == true)
            {
                if (MPTypePassenger == true)
                {
                    // The host sends this value with float ToString, and float.Parse reads it with
                    // the invariant culture that Start sets on both players.
                    rndNo = float.Parse(CrocSpeedText.text);
                }
                else
                {
                    // The float overload gives a speed from 0.05 to 0.2, used as the playback rate
                    // of the croc's path clip.
                    rndNo = UnityEngine.Random.Range(0.05f, 0.2f);
                    GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject","CrocSpeed",rndNo.ToString(),true);
                }
            }
            else
            {
                rndNo = UnityEngine.Random.Range(0.05f, 0.2f);
            }
            CrocSpeed[0] = rndNo;

            if (MultiplayerGame == true)
            {
                if (MPTypePassenger == true)
                {
                    rndNo = int.Parse(CrocPathTimeText.text);
                }
                else
                {
                    // Picks the croc's start point. Range(0,6) gives 0 to 5, and a 4 or 5 (two
                    // chances in six) places the croc at 95. Any other first roll draws a whole
                    // value from 0 to 34. Example: a first roll of 4 gives 95, while a first roll
                    // of 1 followed by a second roll of 20 gives 20.
                    rndNo = UnityEngine.Random.Range(0, 6);
                    if (rndNo >= 4)
                    {
                        rndNo = 95;
                    }
                    else
                    {
                        rndNo = UnityEngine.Random.Range(0, 35);
                    }
                    // rndNo holds a whole number here, so its string has no decimal point and the
                    // passenger's int.Parse accepts it.
                    GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject","CrocPathTime",rndNo.ToString(),true);
                }
            }
            else
            {
                rndNo = UnityEngine.Random.Range(0, 6);
                if (rndNo >= 4)
                {
                    rndNo = 95;
                }
                else
                {
                    rndNo = UnityEngine.Random.Range(0, 35);
                }
            }

            CrocPathTime[0] = rndNo;

            // The cached path state takes the start time and speed and loops, so the croc circles
            // its path starting from the rolled point.
            CrocAniState[0].time = CrocPathTime[0];
            CrocAniState[0].speed = CrocSpeed[0];
            CrocAniState[0].wrapMode = WrapMode.Loop;

            // The idle clip plays back and forth at 0.3 speed, while the death clip plays once and
            // stops.
            CrocAnimation[0]["CrocIdle"].wrapMode = WrapMode.PingPong;
            CrocAnimation[0]["CrocDie"].wrapMode = WrapMode.Once;

            CrocAnimation[0]["CrocIdle"].speed = 0.3f;

            // The path clip moves the croc while CrocIdle plays on its body Animation, so the two
            // run at the same time.
            CrocPathAni[0].Play("Path");
            CrocAnimation[0].Play("CrocIdle");
        }
        else
        {
            // Setting both the speed entry and the path state's speed to 0 keeps a locked croc
            // still. CrocPathObj is not changed in this branch.
            CrocSpeed[0] = 0;
            CrocAniState[0].speed = 0;
            CrocObj[0].active = false;
            CrocColObj[0].active = false;
            CrocBodyObj[0].active = false;
            CrocDead[0] = true;
            CrocDying[0] = false;
        }

        // Every wildebeest, and in the next loop every zebra, is reset to a hidden, dead state.
        // Its time and speed are zeroed, its path Animation is disabled, and its fade, frame speed
        // and material are restored.
        for (WiLoop = 0; WiLoop < 9; ++WiLoop)
        {
            WildebeastJunction[WiLoop] = false;
            WildebeastJunTime[WiLoop] = 0;
            WildebeastJuNewTime[WiLoop] = 0;
            WildebeastPathTime[WiLoop] = 0;
            WildebeastWalk[WiLoop] = false;
            WildebeastRun[WiLoop] = false;
            WildebeastIdle[WiLoop] = false;
            WildebeastDying[WiLoop] = false;
            WildebeastFadeDead[WiLoop] = 1;
            WildebeastRenderer[WiLoop].material = WildeBeastMaterial;
            WildebeastFrameSpeed[WiLoop] = 1;
            WildebeastSpeed[WiLoop] = 0;
            WildebeastAniState[WiLoop].time = 0;
            WildebeastAniState[WiLoop].speed = 0;
            WildebeastPathAni[WiLoop].enabled = false;
            WildebeastPathObj[WiLoop].active = false;
            WildebeastObj[WiLoop].active = false;
            WildebeastColObj[WiLoop].active = false;
            WildebeastBodyObj[WiLoop].active = false;
            WildebeastShadowObj[WiLoop].active = false;
            WildebeastDead[WiLoop] = true;
        }
        for (ZeLoop = 0; ZeLoop < 9; ++ZeLoop)
        {
            ZebraJunction[ZeLoop] = false;
            ZebraJunTime[ZeLoop] = 0;
            ZebraJuNewTime[ZeLoop] = 0;
            ZebraPathTime[ZeLoop] = 0;
            ZebraWalk[ZeLoop] = false;
            ZebraRun[ZeLoop] = false;
            ZebraIdle[ZeLoop] = false;
            ZebraDying[ZeLoop] = false;
            ZebraFadeDead[ZeLoop] = 1;
            ZebraRenderer[ZeLoop].material = ZebraMaterial;
            ZebraFrameSpeed[ZeLoop] = 1;
            ZebraSpeed[ZeLoop] = 0;
            ZebraAniState[ZeLoop].time = 0;
            ZebraAniState[ZeLoop].speed = 0;
            ZebraPathAni[ZeLoop].enabled = false;
            ZebraPathObj[ZeLoop].active = false;
            ZebraObj[ZeLoop].active = false;
            ZebraColObj[ZeLoop].active = false;
            ZebraBodyObj[ZeLoop].active = false;
            ZebraShadowObj[ZeLoop].active = false;
            ZebraDead[ZeLoop] = true;
        }

        // Only the unlock flag is exchanged here, using the same "1"/"0" rule as the croc. No
        // wildebeest is shown in this method either way.
        if (MultiplayerGame == true)
        {
            if (MPTypePassenger == true)
            {
                rndNo = int.Parse(WildebeestUnlockedText.text);
                if (rndNo == 1)
                {
                    WildebeastUnlocked = true;
                }
                else
                {
                    WildebeastUnlocked = false;
                }
            }
            else
            {
                if (WildebeastUnlocked == true)
                {
                    GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", "WildebeestUnlocked", "1", true);
                }
                else
                {
                    GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", "WildebeestUnlocked", "0", true);
                }
            }
        }

        // Clears each rhino's junction and path timing, hit count, motion flags and fade before
        // the roll decides whether it appears.
        for (RhLoop = 0; RhLoop < 4; ++RhLoop)
        {
            RhinoJunction[RhLoop] = false;
            RhinoJunTime[RhLoop] = 0;
            RhinoJuNewTime[RhLoop] = 0;
            RhinoPathTime[RhLoop] = 0;
            RhinoHitCount[RhLoop] = 0;
            RhinoWalk[RhLoop] = false;
            RhinoRun[RhLoop] = false;
            RhinoIdle[RhLoop] = false;
            RhinoDying[RhLoop] = false;
            RhinoFadeDead[RhLoop] = 1;
            RhinoRenderer[RhLoop].material = RhinoMaterial;
            RhinoFrameSpeed[RhLoop] = 1;
            RhinoSpeed[RhLoop] = 0;

            // The unlock flag is exchanged inside the loop. The host therefore sends RhinoUnlocked
            // once per rhino, four times in all, and the passenger parses it again on every pass.
            if (MultiplayerGame == true)
            {
                if (MPTypePassenger == true)
                {
                    rndNo = int.Parse(RhinoUnlockedText.text);
                    if (rndNo == 1)
                    {
                        RhinoUnlocked = true;
                    }
                    else
                    {
                        RhinoUnlocked = false;
                    }
                    // The visibility roll is a float, so the passenger reads it with float.Parse,
                    // as it does for CrocSpeed.
                    rndNo = float.Parse(RhinoRndActivateText[RhLoop].text);
                }
                else
                {
                    if (RhinoUnlocked == true)
                    {
                        GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", "RhinoUnlocked", "1", true);
                    }
                    else
                    {
                        GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", "RhinoUnlocked", "0", true);
                    }
                    // Range(0f, 8f) gives a float from 0 to 8. A rhino shows when the roll is at
                    // least 3.8 and rhinos are unlocked, about 52 chances in 100. With
                    // RhinoUnlocked false, every rhino takes the hidden branch whatever it rolls.
                    rndNo = UnityEngine.Random.Range(0f, 8f);
                    MessageContent = "RhinoRndActivate" + RhLoop.ToString();
                    GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", MessageContent, rndNo.ToString(), true);

                }
            }
            else
            {
                rndNo = UnityEngine.Random.Range(0f, 8f);
            }

            if ((rndNo >= 3.8f) && (RhinoUnlocked == true))
            {
                RhinoPathObj[RhLoop].active = true;
                RhinoObj[RhLoop].active = true;
                RhinoBodyObj[RhLoop].active = true;
                RhinoColObj[RhLoop].active = true;
                // The path Animation is enabled only for a shown rhino. The hidden branch disables
                // it.
                RhinoPathAni[RhLoop].enabled = true;
                if (LowGradeGame == false)
                {
                    // Shadows are turned on only when LowGradeGame is false. The hidden branch
                    // turns them off in either case.
                    RhinoShadowObj[RhLoop].active = true;
                }
                RhinoDead[RhLoop] = false;

                if (MultiplayerGame == true)
                {
                    if (MPTypePassenger == true)
                    {
                        // After reading the start time, the passenger writes "0" back to the
                        // field.
                        rndNo = int.Parse(RhinoPathTimeText[RhLoop].text);
                        RhinoPathTimeText[RhLoop].text = "0";
                    }
                    else
                    {
                        // Rolls the rhino's start point. Range(1,10) gives 1 to 9; a 5 to 9 (five
                        // chances in nine) picks a whole time from 80 to 93, and a 1 to 4 picks
                        // one from 145 to 179. Example: a first roll of 7 followed by 88 gives a
                        // path time of 88.
                        rndNo = UnityEngine.Random.Range(1, 10);
                        if (rndNo >= 5)
                        {
                            rndNo = UnityEngine.Random.Range(80, 94);
                        }
                        else
                        {
                            rndNo = UnityEngine.Random.Range(145, 180);
                        }
                        MessageContent = "RhinoPathTime" + RhLoop.ToString();
                        GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", MessageContent, rndNo.ToString(), true);
                    }
                }
                else
                {
                    rndNo = UnityEngine.Random.Range(1, 10);
                    if (rndNo >= 5)
                    {
                        rndNo = UnityEngine.Random.Range(80, 94);
                    }
                    else
                    {
                        rndNo = UnityEngine.Random.Range(145, 180);
                    }
                 }

                // The value passes through the shared PathTime field before it is stored per
                // rhino, so PathTime still holds it after this point.
                PathTime = rndNo;

                RhinoPathTime[RhLoop] = PathTime;
                // A shown rhino starts walking: its Speed takes RhinoWalkSpeed and the RhinoWalk
                // clip plays with the walk flag set. Run and idle stay false from the reset above.
                RhinoSpeed[RhLoop] = RhinoWalkSpeed;
                // Only a single-player game writes the start time and speed to the path state
                // here. In a multiplayer game this method leaves the state's time and speed
                // untouched, and the values are kept only in RhinoPathTime and RhinoSpeed.
                if (MultiplayerGame == false)
                {
                    RhinoAniState[RhLoop].time = RhinoPathTime[RhLoop];
                    RhinoAniState[RhLoop].speed = RhinoSpeed[RhLoop];
                }
                RhinoAnimation[RhLoop].Play ("RhinoWalk");
               RhinoWalk[RhLoop] = true;

            }
            else
            {
                // A rhino that fails the roll is parked: time and speed 0, path Animation
                // disabled, every object including the shadow hidden, and flagged dead.
                RhinoAniState[RhLoop].time = 0;
                RhinoAniState[RhLoop].speed = 0;
                RhinoPathAni[RhLoop].enabled = false;
                RhinoPathObj[RhLoop].active = false;
                RhinoObj[RhLoop].active = false;
                RhinoColObj[RhLoop].active = false;
                RhinoBodyObj[RhLoop].active = false;
                RhinoShadowObj[RhLoop].active = false;
                RhinoDead[RhLoop] = true;
            }
        }
        for (ElLoop = 0; ElLoop < 4; ++ElLoop)
        {
            ElephantJunction[ElLoop] = false;
            ElephantJunTime[ElLoop] = 0;
            ElephantJuNewTime[ElLoop] = 0;
            ElephantPathTime[ElLoop] = 0;
            ElephantHitCount[ElLoop] = 0;
            ElephantWalk[ElLoop] = false;
            ElephantRun[ElLoop] = false;
            ElephantIdle[ElLoop] = false;
            ElephantDying[ElLoop] = false;
            ElephantFadeDead[ElLoop] = 1;
            ElephantRenderer[ElLoop].material = ElephantMaterial;
            ElephantFrameSpeed[ElLoop] = 1;
            ElephantSpeed[ElLoop] = 0;

            if (MultiplayerGame == true)
            {
                if (MPTypePassenger == true)
                {
                    rndNo = float.Parse(ElephantRndActivateText[ElLoop].text);
                }
                else
                {
                    // Uses the same float roll as the rhinos but with a 4.2 cut, about 47 chances
                    // in 100, and no unlock flag.
                    rndNo = UnityEngine.Random.Range(0f, 8f);
                    MessageContent = "ElephantRndActivate" + ElLoop.ToString();
                    GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject",MessageContent,rndNo.ToString(),true);
                }
            }
            else
            {
                rndNo = UnityEngine.Random.Range(0f, 8f);
            }

            if (rndNo >= 4.2f)
            {
                ElephantPathObj[ElLoop].active = true;
                ElephantObj[ElLoop].active = true;
                ElephantBodyObj[ElLoop].active = true;
                ElephantColObj[ElLoop].active = true;
                ElephantPathAni[ElLoop].enabled = true;

                if (LowGradeGame == false)
                {
                    ElephantShadowObj[ElLoop].active = true;
                }

                ElephantDead[ElLoop] = false;
                //Set time here

                if (MultiplayerGame == true)
                {
                    if (MPTypePassenger == true)
                    {
                        rndNo = int.Parse(ElephantPathTimeText[ElLoop].text);
                        ElephantPathTimeText[ElLoop].text = "0";
                    }
                    else
                    {
                        // The start time comes from PathTime as it stands after AnimalJunction()
                        // returns. The loop below may then redraw it.
                        AnimalJunction();

                        // Redraws PathTime from 0 to 349 while it lies strictly between 234 and
                        // 256. Example: 240 is redrawn until a value such as 300 comes up, while
                        // 234 or 256 is kept as it is.
                        while ((PathTime > 234) && ((PathTime < 256)))
                        {
                            PathTime = UnityEngine.Random.Range(0, 350);
                        }
                        rndNo = PathTime;
                        MessageContent = "ElephantPathTime" + ElLoop.ToString();
                        GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", MessageContent, rndNo.ToString(), true);
                    }
                }
                else
                {
                    AnimalJunction();

                    while ((PathTime > 234) && ((PathTime < 256)))
                    {
                        PathTime = UnityEngine.Random.Range(0, 350);
                    }
                    rndNo = PathTime;
                }

                // ElephantPathTime[0] is read further down as the reference for elephant 2's
                // follow offset, so it must be set here first.
                ElephantPathTime[ElLoop] = rndNo;
                ElephantSpeed[ElLoop] = ElephantWalkSpeed;
                if (MultiplayerGame == false)
                {
                    ElephantAniState[ElLoop].time = ElephantPathTime[ElLoop];
                    ElephantAniState[ElLoop].speed = ElephantSpeed[ElLoop];
                }
                // The walk clip plays on the elephant's body Animation, separate from the path
                // Animation that moves it.
                ElephantAnimation[ElLoop].Play("ElephantWalk");
                ElephantWalk[ElLoop] = true;

            }
            else
            {
                ElephantAniState[ElLoop].time = 0;
                ElephantAniState[ElLoop].speed = 0;
                ElephantPathAni[ElLoop].enabled = false;
                ElephantPathObj[ElLoop].active = false;
                ElephantObj[ElLoop].active = false;
                ElephantColObj[ElLoop].active = false;
                ElephantBodyObj[ElLoop].active = false;
                ElephantShadowObj[ElLoop].active = false;
                ElephantDead[ElLoop] = true;
            }
        }
        // Giraffes also clear their fast, slow, decide-time and chased entries, which rhinos and
        // elephants do not have.
        for (GfLoop = 0; GfLoop < 4; ++GfLoop)
        {
            GiraffeJunction[GfLoop] = false;
            GiraffeJunTime[GfLoop] = 0;
            GiraffeJuNewTime[GfLoop] = 0;
            GiraffePathTime[GfLoop] = 0;
            GiraffeHitCount[GfLoop] = 0;
            GiraffeFast[GfLoop] = false;
            GiraffeSlow[GfLoop] = false;
            GiraffeDecideTime[GfLoop] = 0;
            GiraffeChased[GfLoop] = false;
            GiraffeWalk[GfLoop] = false;
            GiraffeRun[GfLoop] = false;
            GiraffeIdle[GfLoop] = false;
            GiraffeDying[GfLoop] = false;
            GiraffeFadeDead[GfLoop] = 1;
            GiraffeRenderer[GfLoop].material = GiraffeMaterial;
            GiraffeFrameSpeed[GfLoop] = 1;
            GiraffeSpeed[GfLoop] = 0;

            if (MultiplayerGame == true)
            {
                if (MPTypePassenger == true)
                {
                    rndNo = float.Parse(GiraffeRndActivateText[GfLoop].text);
                }
                else
                {
                    rndNo = UnityEngine.Random.Range(0f, 8f);
                    MessageContent = "GiraffeRndActivate" + GfLoop.ToString();
                    GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", MessageContent, rndNo.ToString(), true);
                }
            }
            else
            {
                rndNo = UnityEngine.Random.Range(0f, 8f);
            }

            if (rndNo >= 4.2f)
            {
                GiraffePathObj[GfLoop].active = true;
                GiraffeObj[GfLoop].active = true;
                GiraffeBodyObj[GfLoop].active = true;
                GiraffeColObj[GfLoop].active = true;
                GiraffePathAni[GfLoop].enabled = true;
                if (LowGradeGame == false)
                {
                    GiraffeShadowObj[GfLoop].active = true;
                }

                GiraffeDead[GfLoop] = false;
                //Set time here

                if (MultiplayerGame == true)
                {
                    if (MPTypePassenger == true)
                    {
                        rndNo = int.Parse(GiraffePathTimeText[GfLoop].text);
                        GiraffePathTimeText[GfLoop].text = "0";
                    }
                    else
                    {
                        // Giraffes use the same AnimalJunction start point and the same redraw
                        // window of 235 to 255 as elephants.
                        AnimalJunction();

                        while ((PathTime > 234) && ((PathTime < 256)))
                        {
                            PathTime = UnityEngine.Random.Range(0, 350);
                        }
                        rndNo = PathTime;
                        MessageContent = "GiraffePathTime" + GfLoop.ToString();
                        GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", MessageContent, rndNo.ToString(), true);
                    }
                }
                else
                {
                    AnimalJunction();

                    while ((PathTime > 234) && ((PathTime < 256)))
                    {
                        PathTime = UnityEngine.Random.Range(0, 350);
                    }
                    rndNo = PathTime;
                }
                GiraffePathTime[GfLoop] = rndNo;
                GiraffeSpeed[GfLoop] = GiraffeWalkSpeed;

                if (MultiplayerGame == false)
                {
                    GiraffeAniState[GfLoop].time = GiraffePathTime[GfLoop];
                    GiraffeAniState[GfLoop].speed = GiraffeSpeed[GfLoop];
                }
                GiraffeAnimation[GfLoop].Play("GiraffeWalk");
                GiraffeWalk[GfLoop] = true;
            }
            else
            {
                GiraffeAniState[GfLoop].time = 0;
                GiraffeAniState[GfLoop].speed = 0;
                GiraffePathAni[GfLoop].enabled = false;
                GiraffePathObj[GfLoop].active = false;
                GiraffeObj[GfLoop].active = false;
                GiraffeBodyObj[GfLoop].active = false;
                GiraffeColObj[GfLoop].active = false;
                GiraffeShadowObj[GfLoop].active = false;
                GiraffeDead[GfLoop] = true;
            }
        }

        // Area1Lioness is cleared for every lioness before the roll. Area1Init runs only after
        // this loop, so whatever it leaves in those entries is what the follow-offset checks for
        // lionesses 1 to 4 read.
        for (LiLoop = 0; LiLoop < 5; ++LiLoop)
        {
            Area1Lioness[LiLoop] = false;
            LionessJunction[LiLoop] = false;
            LionessJunTime[LiLoop] = 0;
            LionessJuNewTime[LiLoop] = 0;
            LionessPathTime[LiLoop] = 0;
            LionessFast[LiLoop] = false;
            LionessSlow[LiLoop] = false;
            LionessDecideTime[LiLoop] = 0;
            LionessChased[LiLoop] = false;
            LionessWalk[LiLoop] = false;
            LionessRun[LiLoop] = false;
            LionessIdle[LiLoop] = false;
            LionessDying[LiLoop] = false;
            LionessFadeDead[LiLoop] = 1;
            LionessRenderer[LiLoop].material = LionMaterial;
            LionessFrameSpeed[LiLoop] = 1;
            LionessSpeed[LiLoop] = 0;

            if (MultiplayerGame == true)
            {
                if (MPTypePassenger == true)
                {
                    rndNo = float.Parse(LionessRndActivateText[LiLoop].text);
                }
                else
                {
                    // Lionesses roll a float from 0 to 9 with a 3.4 cut, about 62 chances in 100.
                    // Reedbucks use the same rule.
                    rndNo = UnityEngine.Random.Range(0f, 9f);
                    MessageContent = "LionessRndActivate" + LiLoop.ToString();
                    GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", MessageContent, rndNo.ToString(), true);
                }
            }
            else
            {
                rndNo = UnityEngine.Random.Range(0f, 9f);
            }

            if (rndNo >= 3.4f)
            {
                LionessPathObj[LiLoop].active = true;
                LionessObj[LiLoop].active = true;
                LionessBodyObj[LiLoop].active = true;
                LionessColObj[LiLoop].active = true;
                LionessPathAni[LiLoop].enabled = true;
                if (LowGradeGame == false)
                {
                    LionessShadowObj[LiLoop].active = true;
                }

                LionessDead[LiLoop] = false;

                //Set time here

                if (MultiplayerGame == true)
                {
                    if (MPTypePassenger == true)
                    {
                        rndNo = int.Parse(LionessPathTimeText[LiLoop].text);
                        LionessPathTimeText[LiLoop].text = "0";
                    }
                    else
                    {
                        // A lioness takes PathTime straight from AnimalJunction(), with no redraw
                        // window, unlike elephants and giraffes.
                        AnimalJunction();
                        rndNo = PathTime;
                        MessageContent = "LionessPathTime" + LiLoop.ToString();
                        GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", MessageContent, rndNo.ToString(), true);
                    }
                }
                else
                {
                    AnimalJunction();
                    rndNo = PathTime;
                }

                // LionessPathTime[1] and LionessPathTime[4] are read further down to place
                // lionesses 2 and 3.
                LionessPathTime[LiLoop] = rndNo;
                LionessSpeed[LiLoop] = LionessWalkSpeed;
                if (MultiplayerGame == false)
                {
                    LionessAniState[LiLoop].time = LionessPathTime[LiLoop];
                    LionessAniState[LiLoop].speed = LionessSpeed[LiLoop];
                }
                LionessAnimation[LiLoop].Play("LionessWalk");
                LionessWalk[LiLoop] = true;
            }
            else
            {
                LionessAniState[LiLoop].time = 0;
                LionessAniState[LiLoop].speed = 0;
                LionessPathAni[LiLoop].enabled = false;
                LionessPathObj[LiLoop].active = false;
                LionessObj[LiLoop].active = false;
                LionessColObj[LiLoop].active = false;
                LionessBodyObj[LiLoop].active = false;
                LionessShadowObj[LiLoop].active = false;
                LionessDead[LiLoop] = true;
            }
        }
        Area1Init();
        for (int iLoop = 0; iLoop < 6; ++iLoop)
        {
            ReedBuckJunction[iLoop] = false;
            ReedBuckJunTime[iLoop] = 0;
            ReedBuckJuNewTime[iLoop] = 0;
            ReedBuckPathTime[iLoop] = 0;
            ReedBuckFast[iLoop] = false;
            ReedBuckSlow[iLoop] = false;
            ReedBuckDecideTime[iLoop] = 0;
            ReedBuckChased[iLoop] = false;
            ReedBuckWalk[iLoop] = false;
            ReedBuckRun[iLoop] = false;
            ReedBuckIdle[iLoop] = false;
            ReedBuckDying[iLoop] = false;
            ReedBuckFadeDead[iLoop] = 1;
            ReedBuckRenderer[iLoop].material = ReedBuckMaterial;
            ReedBuckFrameSpeed[iLoop] = 1;
            ReedBuckSpeed[iLoop] = 0;
            // Reedbuck 5 still takes part in the roll and the broadcast, so the keys
            // ReedBuckRndActivate0 to ReedBuckRndActivate5 are all sent and read.
            if (MultiplayerGame == true)
            {
                if (MPTypePassenger == true)
                {
                    rndNo = float.Parse(ReedBuckRndActivateText[iLoop].text);
                }
                else
                {
                    rndNo = UnityEngine.Random.Range(0f, 9f);
                    MessageContent = "ReedBuckRndActivate" + iLoop.ToString();
                    GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", MessageContent, rndNo.ToString(), true);
                }
            }
            else
            {
                rndNo = UnityEngine.Random.Range(0f, 9f);
            }

            if (rndNo >= 3.4f)
            {
                // Only indices 0 to 4 are started here. For index 5, a passing roll enters no
                // branch, so its objects and flags stay as they were, while a failing roll hides
                // it like the others.
                if (iLoop != 5)
                {
                    ReedBuckPathObj[iLoop].active = true;
                    ReedBuckObj[iLoop].active = true;
                    ReedBuckBodyObj[iLoop].active = true;
                    ReedBuckColObj[iLoop].active = true;
                    ReedBuckPathAni[iLoop].enabled = true;
                    if (LowGradeGame == false)
                    {
                        ReedBuckShadowObj[iLoop].active = true;
                    }

                    ReedBuckDead[iLoop] = false;

                    //Set time here
                  if (MultiplayerGame == true)
                    {
                        if (MPTypePassenger == true)
                        {
                            // On the passenger, a reedbuck's start time comes from the host's
                            // AnimalJunction result rather than a local call.
                            rndNo = int.Parse(ReedBuckPathTimeText[iLoop].text);
                            ReedBuckPathTimeText[iLoop].text = "0";
                        }
                        else
                        {
                            AnimalJunction();
                            rndNo = PathTime;

                            MessageContent = "ReedBuckPathTime" + iLoop.ToString();
                            GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", MessageContent, rndNo.ToString(), true);
                        }
                    }
                    else
                    {
                        AnimalJunction();
                        rndNo = PathTime;
                    }

                    ReedBuckPathTime[iLoop] = rndNo;

                    ReedBuckSpeed[iLoop] = ReedBuckWalkSpeed;
                    if (MultiplayerGame == false)
                    {
                        ReedBuckAniState[iLoop].time = ReedBuckPathTime[iLoop];
                        ReedBuckAniState[iLoop].speed = ReedBuckSpeed[iLoop];
                    }
                    ReedBuckAnimation[iLoop].Play("ReedBuckWalk");
                    ReedBuckWalk[iLoop] = true;
                }
            }
            else
            {
                ReedBuckAniState[iLoop].time = 0;
                ReedBuckAniState[iLoop].speed = 0;
                ReedBuckPathAni[iLoop].enabled = false;
                ReedBuckPathObj[iLoop].active = false;
                ReedBuckObj[iLoop].active = false;
                ReedBuckBodyObj[iLoop].active = false;
                ReedBuckColObj[iLoop].active = false;
                ReedBuckShadowObj[iLoop].active = false;
                ReedBuckDead[iLoop] = true;
            }
        }

        //Set Elephant's and Lioness' relative start points

        if (MultiplayerGame == true)
        {
            // Follow offsets place an animal just behind or ahead of a partner on the same path
            // timeline. Unlike the walk start times above, these are written straight to the path
            // states in both single and multiplayer games. Each player tests the conditions on its
            // own state.
            if (MPTypePassenger == true)
            {

                if (ElephantDead[0] == false)
                {
                    // The passenger copies the host's computed time instead of adding its own
                    // random offset.
                    ElephantAniState[2].time = float.Parse(Elephant2FollowTimeText.text);
                }

                if ((Area1Lioness[1] == false) && (Area1Lioness[2] == false))
                {
                    LionessAniState[2].time = float.Parse(Lioness2FollowTimeText.text);
                }
                if ((Area1Lioness[3] == false) && (Area1Lioness[4] == false))
                {
                    LionessAniState[3].time = float.Parse(Lioness3FollowTimeText.text);
                }
            }
            else
            {
               if (ElephantDead[0] == false)
                {
                    // Elephant 2 starts 0.2 to 0.54 seconds behind elephant 0. For example, with
                    // ElephantPathTime[0] at 100, its time falls between 99.46 and 99.8.
                    ElephantAniState[2].time = ElephantPathTime[0] - UnityEngine.Random.Range(0.2f,0.54f);
                }

                if ((Area1Lioness[1] == false) && (Area1Lioness[2] == false))
                {
                    // Lioness 2 trails lioness 1 by the same range, but only when neither lioness
                    // 1 nor lioness 2 is marked Area1Lioness.
                    LionessAniState[2].time = LionessPathTime[1] - UnityEngine.Random.Range(0.2f, 0.54f);
                }
                if ((Area1Lioness[3] == false) && (Area1Lioness[4] == false))
                {
                    // Lioness 3 is placed ahead of lioness 4 by adding the offset. With
                    // LionessPathTime[4] at 50, it starts between 50.2 and 50.54.
                    LionessAniState[3].time = LionessPathTime[4] + UnityEngine.Random.Range(0.2f, 0.54f);
                }

                // All three times are sent even when a condition above failed, in which case the
                // state's current time goes out. The passenger applies each one only under its own
                // matching check.
                GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject","Elephant2FollowTime",ElephantAniState[2].time.ToString(),true);
                GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject","Lioness2FollowTime",LionessAniState[2].time.ToString(),true);
                GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject","Lioness3FollowTime",LionessAniState[3].time.ToString(),true);
            }
        }
        else
        {
            if (ElephantDead[0] == false)
            {
                ElephantAniState[2].time = ElephantPathTime[0] - UnityEngine.Random.Range(0.2f, 0.54f);
            }

            if ((Area1Lioness[1] == false) && (Area1Lioness[2] == false))
            {
                LionessAniState[2].time = LionessPathTime[1] - UnityEngine.Random.Range(0.2f, 0.54f);
            }
            if ((Area1Lioness[3] == false) && (Area1Lioness[4] == false))
            {
                LionessAniState[3].time = LionessPathTime[4] + UnityEngine.Random.Range(0.2f, 0.54f);
            }
        }


        // When meerkats are unlocked, MeerCatSpwn handles them. Otherwise all 19 are hidden and
        // flagged dead, not dying.
        if (MeerCatUnlocked == true)
        {
            MeerCatSpwn();
        }
        else
        {
            for (int iLoop = 0; iLoop < 19; ++iLoop)
            {
                MeerCatObj[iLoop].active = false;
                MeerCatBodyObj[iLoop].active = false;
                MeerCatLegsObj[iLoop].active = false;
                MeerCatColObj[iLoop].active = false;
                MeerCatDead[iLoop] = true;
                MeerCatDying[iLoop] = false;
            }
        }

        // Monkeys are spawned whatever the unlock flags hold.
        MonkeySpwn();

        // SetAnimalAnimations runs before AnimalSpeed is set to 1 and PauseAnimalAnimations is
        // called. The croc's idle speed is then set again to 0.3, the value used at croc setup.
        SetAnimalAnimations();
        AnimalSpeed = 1;
        PauseAnimalAnimations();
        CrocAnimation[0]["CrocIdle"].speed = 0.3f;

        // The co-driver and the passenger each report the end of setup under their own key and
        // write "1" to their own matching text field as well. A player that is neither co-driver
        // nor passenger reports nothing here.
        if (MultiplayerGame == true)
        {
            if (MPTypeCoDriver == true)
            {
                GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", "AnimalSetupOver", "1", true);
                AnimalSetupOverText.text = "1";
            }
            if (MPTypePassenger == true)
            {
                GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", "AnimalPassSetupOver", "1", true);
                AnimalPassSetupOverText.text = "1";
            }
        }
    }
}
