/*
 * Drives one scripted reed buck (slot 5) across a bridge, handles a bullet hit and its reward,
 * closes the bullet camera, finishes leaving the pause menu, freezes the scene for a kill stats
 * screen, and builds the end-of-trail summary. DeerBridgeSetUp seeds slot 5, then DeerBridge is
 * called repeatedly to park the animal at a fixed clip time and restart it after a random wait.
 * ShotSomething sets MPIdidKill; when a dying clip ends, DeerBridge checks that flag before
 * calling EndBulletCam, which clears it, and then StatsSetUp. OutOfPause acts on the GoingResume,
 * GoingControls and GoingQuit flags in that priority order. TrailEnd banks coins into PlayerPrefs,
 * reports scores and freezes everything under the summary screen.
 */
using System;
using UnityEngine;

public partial class SafariMainLoop : MonoBehaviour
{
    /// <summary>
    /// Resets slot 5 to a live, fully opaque, running animal and arms a random parking wait;
    /// DeerBridge relies on the clip times set here.
    /// </summary>
    public virtual void DeerBridgeSetUp()
    {
        DeerBridgeWait = 0;
        // Random.Range with int arguments excludes the maximum, so the wait lasts 300 to 1199
        // parked DeerBridge calls.
        DeerBridgeWaitMax = UnityEngine.Random.Range(300, 1200);
        ReedBuckDying[5] = false;
        ReedBuckFadeDead[5] = 1f;
        // Puts back the shared opaque material, because a death in DeerBridge swaps in the
        // per-slot fade material.
        ReedBuckRenderer[5].material = ReedBuckMaterial;
        ReedBuckObj[5].active = true;
        ReedBuckBodyObj[5].active = true;
        ReedBuckColObj[5].active = true;
        ReedBuckPathObj[5].active = true;
        ReedBuckPathAni[5].enabled = true;
        // The shadow is only turned on outside low-grade mode, but DeerBridge turns it off on
        // death or removal in either mode.
        if (LowGradeGame == false)
        {
            ReedBuckShadowObj[5].active = true;
        }
        ReedBuckDead[5] = false;
        // The float overload includes both ends, so speed falls in 0.5 to 1.25; it scales playback
        // of the 753 to 769 stretch, e.g. 16 clip units take 32 seconds at 0.5 and 12.8 seconds at
        // 1.25.
        ReedBuckSpeed[5] = UnityEngine.Random.Range(0.5f, 1.25f);
        ReedBuckAniState[5].time = 753f;
        ReedBuckAniState[5].speed = ReedBuckSpeed[5];
        ReedBuckAnimation[5]["ReedBuckIdle"].wrapMode = WrapMode.PingPong;
        // Die uses WrapMode.Once so the animation stops at its end; DeerBridge waits for isPlaying
        // to turn false before treating the animal as dead.
        ReedBuckAnimation[5]["ReedBuckDie"].wrapMode = WrapMode.Once;
        ReedBuckAnimation[5]["ReedBuckRun"].wrapMode = WrapMode.Loop;
        ReedBuckAnimation[5]["ReedBuckWalk"].wrapMode = WrapMode.Loop;
        ReedBuckAnimation[5].Play("ReedBuckRun");
        ReedBuckPathAni[5].Play("Path");
    }
    /// <summary>
    /// Per-call update for slot 5: parks or removes the live animal, finishes a death, then fades
    /// the body out.
    /// </summary>
    public virtual void DeerBridge()
    {
        if (ReedBuckDead[5] == false && ReedBuckDying[5] == false)
        {
            // Path progress is read from the animation state's time, which DeerBridgeSetUp and the
            // restart below rewind to 753.
            ReedBuckPathTime[5] = ReedBuckAniState[5].time;
            if (ReedBuckPathTime[5] >= 769f)
            {
                // Past JeepTime 530 the animal is removed for good: it is marked dead with its
                // object hidden, so neither the path branch nor the fade branch runs again until
                // DeerBridgeSetUp.
                if (JeepTime > 530)
                {
                    ReedBuckAniState[5].speed = 0f;
                    ReedBuckPathAni[5].enabled = false;
                    ReedBuckObj[5].active = false;
                    ReedBuckBodyObj[5].active = false;
                    ReedBuckColObj[5].active = false;
                    ReedBuckDead[5] = true;
                    ReedBuckShadowObj[5].active = false;
                }
                else
                {
                    // Otherwise it is held at exactly 769 and the wait counter grows each call;
                    // with DeerBridgeWaitMax 500 it restarts on the 501st parked call with a fresh
                    // speed and a fresh wait.
                    ReedBuckAniState[5].speed = 0f;
                    ReedBuckAniState[5].time = 769f;
                    DeerBridgeWait++;
                    if (DeerBridgeWait > DeerBridgeWaitMax)
                    {
                        ReedBuckSpeed[5] = UnityEngine.Random.Range(0.5f, 1.25f);
                        ReedBuckAniState[5].time = 753f;
                        ReedBuckAniState[5].speed = ReedBuckSpeed[5];
                        DeerBridgeWait = 0;
                        DeerBridgeWaitMax = UnityEngine.Random.Range(300, 1200);
                    }
                }
            }
        }
        // A death started elsewhere sets ReedBuckDying; this branch completes it only once the
        // Once-mode die clip has stopped.
        if (ReedBuckDead[5] == false && ReedBuckDying[5] == true && ReedBuckAnimation[5].isPlaying == false)
        {
            ReedBuckDead[5] = true;
            ReedBuckDying[5] = false;
            ReedBuckShadowObj[5].active = false;
            // Fading happens on the slot's own material so the shared ReedBuckMaterial keeps full
            // alpha; alpha is reset to 1 before fading starts.
            ReedBuckRenderer[5].material = FadeReedBuckMaterial[5];
            ReedBuckFadeDead[5] = 1f;
            // Without a kill flagged by ShotSomething the animal simply stays dead and fades; no
            // stats screen is shown.
            if (MPIdidKill == false)
            {
                return;
            }
            // EndBulletCam clears MPIdidKill, so this death cannot raise the stats screen twice.
            EndBulletCam();

            StatsAnimalNameText.text = AnimalNameReedBuck;
            // Base offsets are reassigned before scaling so repeated kills do not compound; with
            // TScreenX 2 the distance text x becomes 368.
            StatsDistanceText.pixelOffset = new Vector2(184f, 260f);
            StatsMetresText.pixelOffset = new Vector2(186f, 230f);
            {
                Vector2 distanceOffset = StatsDistanceText.pixelOffset;
                distanceOffset.x = StatsDistanceText.pixelOffset.x * TScreenX;
                StatsDistanceText.pixelOffset = distanceOffset;

                distanceOffset = StatsDistanceText.pixelOffset;
                distanceOffset.y = StatsDistanceText.pixelOffset.y * TScreenY;
                StatsDistanceText.pixelOffset = distanceOffset;

                Vector2 metresOffset = StatsMetresText.pixelOffset;
                metresOffset.x = StatsMetresText.pixelOffset.x * TScreenX;
                StatsMetresText.pixelOffset = metresOffset;

                metresOffset = StatsMetresText.pixelOffset;
                metresOffset.y = StatsMetresText.pixelOffset.y * TScreenY;
                StatsMetresText.pixelOffset = metresOffset;
            }
            // StatsReedBuckOb being active also holds back the fade branch below until the stats
            // screen is closed.
            StatsSetUp();
            StatsReedBuckOb.active = true;
            StatsReedBuckBodyOb.active = true;
        }
        // Alpha drops 0.01 per call, so from 1 the body is hidden after roughly 100 calls, and the
        // shared material is then restored for the next spawn.
        if (ReedBuckDead[5] == true && ReedBuckObj[5].active == true && StatsReedBuckOb.active == false)
        {
            ReedBuckFadeDead[5] -= 0.01f;
            Color fadeColor = FadeReedBuckMaterial[5].color;
            fadeColor.a = ReedBuckFadeDead[5];
            FadeReedBuckMaterial[5].color = fadeColor;
            if (FadeReedBuckMaterial[5].color.a <= 0)
            {
                ReedBuckObj[5].active = false;
                ReedBuckBodyObj[5].active = false;
                ReedBuckRenderer[5].material = ReedBuckMaterial;
            }
        }
    }
    /// <summary>
    /// Records a hit: flags the kill, saves jeep speed for resuming, stops the jeep in single
    /// player, scales the coin reward by distance and switches the bullet into slow motion.
    /// </summary>
    public virtual void ShotSomething()
    {
        MPIdidKill = true;
        PauseJeepSpeed = JeepSpeedVal;
        if (MultiplayerGame == false)
        {
            JeepAnimation[JeepAnimation.clip.name].speed = 0f;
        }
        // Distance is floored at 1.26 before it is displayed and used for the reward.
        if (BulletDistance < 1.26f)
        {
            BulletDistance = 1.26f;
        }
        StatsDistanceText.text = BulletDistance.ToString("f2");
        // For a positive reward this holds only when distance is at least 50, e.g. 100 coins at 92
        // gives 100 <= 184, so the reward becomes 100 * 92 / 46 = 200; at 30 it gives 100 <= 60,
        // and 100 is kept.
        if (CoinsEarned <= CoinsEarned * (BulletDistance / 50))
        {
            CoinsEarned *= BulletDistance / 46;
        }
        // Explore mode quarters the reward with a floor of 10: 200 becomes 50, while 20 becomes 5
        // and is raised to 10.
        if (HuntTypeExplore == true)
        {
            CoinsEarned /= 4;
            if (CoinsEarned < 10)
            {
                CoinsEarned = 10;
            }
        }
        // The coin counter shows CoinValue, while the scaled CoinsEarned goes only into the stats
        // reward line.
        CoinText.text = CoinValue.ToString("f0");
        CoinFadeDown = true;
        CoinChingSound.volume = 0.35f;
        StatsRewardText.text = CoinsEarned.ToString("f0") + " Coins Reward";
        BulletSlowMo = true;
        BulletObj.active = false;
        Bullet60ImageObj.active = false;
        BulletImageObj.active = false;
        BulletPartRend.enabled = false;
        DetectionObj.active = false;
        // Bullet visuals and detection are hidden here as well, and the flags set below mark the
        // shot as landed.
        BulletSpeed = 0.22f;
        HitSomething = true;
    }
    /// <summary>
    /// Returns from the bullet view to the main camera and restores the fire button that fits the
    /// hunt type; it also clears MPIdidKill.
    /// </summary>
    public virtual void EndBulletCam()
    {
        MPIdidKill = false;
        BulletObj.active = false;
        BulletCameraObj.active = false;
        Bullet60ImageObj.active = false;
        BulletImageObj.active = false;
        BulletPartRend.enabled = false;
        DetectionObj.active = false;
        BulletFiring = false;
        if (HuntTypeDrive == true)
        {
            FireButtonBigImage.enabled = true;
        }
        if (HuntTypeHunt == true || HuntTypeExplore == true)
        {
            FireButtonImage.enabled = true;
        }
        // Copying the main camera's FOV undoes the fixed 45 that StatsSetUp and TrailEnd give the
        // skybox camera.
        CameraSkyBox.fieldOfView = OurCamera.fieldOfView;
        CameraObj.active = true;
        CameraGUI.enabled = true;
        // Motion input is restarted only when the gyro setting is 1.
        if (VarControlsGyro == 1)
        {
            DeviceMotionBinding.start();
        }
    }
    /// <summary>
    /// Called repeatedly while leaving pause; it acts from the 8th call onward because OutPauseWait
    /// must exceed 7, and this method never resets that counter.
    /// </summary>
    public virtual void OutOfPause()
    {
        OutPauseWait++;
        if (OutPauseWait > 7)
        {
            OutPause = false;
            if (GoingResume == true)
            {
                DarkOverlayObj.active = false;
                PauseBoxObj.active = false;
                BorderImage.enabled = false;
                PauseJeepSafariImage.enabled = false;
                ResumeImage.enabled = false;
                ControlsImage.enabled = false;
                QuitImage.enabled = false;
                // Gyro mode resets and restarts motion input; otherwise motion input is stopped
                // and the on-screen joystick is shown.
                if (VarControlsGyro == 1)
                {
                    DeviceMotionBinding.reset();
                    DeviceMotionBinding.start();
                }
                else
                {
                    DeviceMotionBinding.stop();
                    JoystickOuterImage.enabled = true;
                    JoystickImage.enabled = true;
                }
                {
                    // Puts the scope button back at the y saved when the controls screen was
                    // opened.
                    Rect scopeInset = ScopeButtonImage.pixelInset;
                    scopeInset.y = OldScopeButtonY;
                    ScopeButtonImage.pixelInset = scopeInset;
                }
                ScopeButtonImage.enabled = true;
                ScopeZoomImage.enabled = false;
                TouchZoomImage.enabled = true;
                if (ArrowsOn == true)
                {
                    ArrowLeftImage.enabled = true;
                    ArrowRightImage.enabled = true;
                }
                // In multiplayer only a non-passenger gets the brake back; when the tap-to-move
                // label is hidden, a zero jeep speed is sent to all peers. Animal speeds are left
                // as they are, matching StatsSetUp, which freezes them only in single player.
                if (MultiplayerGame == true)
                {
                    if (MPTypePassenger == false)
                    {
                        if (HuntTypeHunt == true || HuntTypeExplore == true)
                        {
                            BrakeButtonImage.enabled = true;
                        }
                        if (ControlsTaptoMove.enabled == false)
                        {
                            GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", "JeepSpeed", "0", true);
                        }
                    }
                    GoingResume = false;
                }
                else
                {
                    // Hunt and explore resume at the speed saved before pausing; drive mode always
                    // resumes at 0.7 with the brake hidden.
                    if (HuntTypeHunt == true || HuntTypeExplore == true)
                    {
                        BrakeButtonImage.enabled = true;
                        JeepAnimation[JeepAnimation.clip.name].speed = PauseJeepSpeed;
                    }
                    else
                    {
                        BrakeButtonImage.enabled = false;
                        JeepAnimation[JeepAnimation.clip.name].speed = 0.7f;
                    }
                    if (PauseJeepSpeed > 0)
                    {
                        JeepMoveSound.Play();
                    }
                    // The bridge sound starts only when JeepTime is strictly between 56 and 65 and
                    // the jeep was moving.
                    if (JeepTime > 56 && JeepTime < 65 && PauseJeepSpeed > 0)
                    {
                        JeepBridgeSound.Play();
                    }
                    AnimalSpeed = 1;
                    PauseAnimalAnimations();
                    iLoop = 0;
                    BirdFlightAni[0][BirdFlightAni[0].clip.name].speed = 0.45f;
                    if (CrocDead[0] == false)
                    {
                        CrocAnimation[0]["CrocIdle"].speed = 0.3f;
                    }
                    // Only live animals get their stored speeds back, so dead ones stay frozen;
                    // slots 0 to 4 of the reed buck loop exclude the bridge animal in slot 5,
                    // which is handled on its own.
                    for (iLoop = 0; iLoop < 9; iLoop++)
                    {
                        if (ZebraDead[iLoop] == false)
                        {
                            ZebraAniState[iLoop].speed = ZebraSpeed[iLoop];
                        }
                        if (WildebeastDead[iLoop] == false)
                        {
                            WildebeastAniState[iLoop].speed = WildebeastSpeed[iLoop];
                        }
                    }
                    for (iLoop = 0; iLoop < 4; iLoop++)
                    {
                        if (RhinoDead[iLoop] == false)
                        {
                            RhinoAniState[iLoop].speed = RhinoSpeed[iLoop];

                        }
                        if (ElephantDead[iLoop] == false)
                        {
                            ElephantAniState[iLoop].speed = ElephantSpeed[iLoop];
                        }
                        if (GiraffeDead[iLoop] == false)
                        {
                            GiraffeAniState[iLoop].speed = GiraffeSpeed[iLoop];
                        }
                    }
                    for (iLoop = 0; iLoop < 5; iLoop++)
                    {
                        if (LionessDead[iLoop] == false)
                        {
                            LionessAniState[iLoop].speed = LionessSpeed[iLoop];
                        }
                        if (ReedBuckDead[iLoop] == false)
                        {
                            ReedBuckAniState[iLoop].speed = ReedBuckSpeed[iLoop];
                        }
                    }
                    if (ReedBuckDead[5] == false)
                    {
                        ReedBuckAniState[5].speed = ReedBuckSpeed[5];
                    }
                    GoingResume = false;
                }
            }
            else if (GoingControls == true)
            {
                // Swaps the pause box for the controls screen, hiding the coin display and showing
                // the labels that match the current settings.
                PauseBoxObj.active = false;
                BorderImage.enabled = false;
                PauseJeepSafariImage.enabled = false;
                ResumeImage.enabled = false;
                ControlsImage.enabled = false;
                QuitImage.enabled = false;
                // Saved so the resume branch can put the scope button back in place.
                OldScopeButtonY = ScopeButtonImage.pixelInset.y;
                CoinImage.enabled = false;
                CoinText.enabled = false;
                ControlsBorderImage.enabled = true;
                {
                    // The base inset of 118,150 is set first and then scaled by TScreenX and
                    // TScreenY, so reopening does not compound the scale.
                    Rect gyroInset = ControlsGyro.pixelInset;
                    gyroInset.x = 118;
                    ControlsGyro.pixelInset = gyroInset;

                    gyroInset = ControlsGyro.pixelInset;
                    gyroInset.y = 150;
                    ControlsGyro.pixelInset = gyroInset;
                }
                {
                    Rect gyroInset = ControlsGyro.pixelInset;
                    gyroInset.x = ControlsGyro.pixelInset.x * TScreenX;
                    ControlsGyro.pixelInset = gyroInset;

                    gyroInset = ControlsGyro.pixelInset;
                    gyroInset.y = ControlsGyro.pixelInset.y * TScreenY;
                    ControlsGyro.pixelInset = gyroInset;
                }
                ControlsTaptoMoveArea.enabled = true;
                // A setting of 0 shows the hold-down labels; any other value shows the tap-to-move
                // and tap-to-stop labels.
                if (VarControlsTaptoMove == 0)
                {
                    ControlsTaptoMove.enabled = false;
                    ControlsTaptoStop.enabled = false;
                    ControlsHoldDown.enabled = true;
                    ControlsToMove.enabled = true;
                }
                else
                {
                    ControlsTaptoMove.enabled = true;
                    ControlsTaptoStop.enabled = true;
                    ControlsHoldDown.enabled = false;
                    ControlsToMove.enabled = false;
                }
                ControlsSensitivity.enabled = true;
                ControlsSensMarks.enabled = true;
                ControlsBookEndSt.enabled = true;
                ControlsBookEndFn.enabled = true;
                ControlsMark.enabled = true;

                // With the gyro off, the joystick and the invert-Y toggle appear, with the on or
                // off image chosen from VarControlsInvertYOn.
                if (VarControlsGyro == 0)
                {
                    ControlsGyro.enabled = false;
                    ControlsJoy.enabled = true;
                    ControlsJoyBall.enabled = true;
                    ControlsInvertYArea.enabled = true;
                    ControlsInvertYAxis.enabled = true;
                    if (VarControlsInvertYOn == 1)
                    {
                        ControlsInvertYOff.enabled = false;
                        ControlsInvertYOn.enabled = true;
                    }
                    else
                    {
                        ControlsInvertYOff.enabled = true;
                        ControlsInvertYOn.enabled = false;
                    }
                }
                else
                {
                    ControlsGyro.enabled = true;
                    ControlsJoy.enabled = false;
                    ControlsJoyBall.enabled = false;
                }
                ControlsControlsSee.enabled = true;
                // The arrow controls are shown only when ControlsCanHaveGyro is true.
                if (ControlsCanHaveGyro == true)
                {
                    ControlsArrowLeft.enabled = true;
                    ControlsArrowRight.enabled = true;
                }
                else
                {
                    ControlsArrowLeft.enabled = false;
                    ControlsArrowRight.enabled = false;
                }
                ControlsBrake.enabled = true;

                {
                    // Same reset-then-scale pattern for the return curve, from a base of 410,255.
                    Rect curveInset = ReturnCurveImage.pixelInset;
                    curveInset.x = 410;
                    ReturnCurveImage.pixelInset = curveInset;

                    curveInset = ReturnCurveImage.pixelInset;
                    curveInset.y = 255;
                    ReturnCurveImage.pixelInset = curveInset;
                }
                {
                    Rect curveInset = ReturnCurveImage.pixelInset;
                    curveInset.x = ReturnCurveImage.pixelInset.x * TScreenX;
                    ReturnCurveImage.pixelInset = curveInset;

                    curveInset = ReturnCurveImage.pixelInset;
                    curveInset.y = ReturnCurveImage.pixelInset.y * TScreenY;
                    ReturnCurveImage.pixelInset = curveInset;
                }
                ReturnCurveImage.enabled = true;
                ShowReturnCurve = true;

                // Clears the request and sets InControls in its place.
                GoingControls = false;
                InControls = true;
            }
            else if (GoingQuit == true)
            {
                // DropOut is sent to peers in any mode, but the match is left only in multiplayer.
                GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", "DropOut", "1", true);
                if (MultiplayerGame == true)
                {
                    GameCenterMultiplayerBinding.disconnectFromMatch();
                }
                // Banks this run's coins into the saved total under the PlayerPrefs key
                // CollectCoinValue, the same step TrailEnd performs.
                CollectCoinValue += CollectCoinAddValue;
                CollectCointText.text = CollectCoinValue.ToString("f0");
                PlayerPrefs.SetFloat("CollectCoinValue", CollectCoinValue);
                DarkOverlayObj.active = false;
                if (ControlsCanHaveGyro)
                {
                    DeviceMotionBinding.stop();
                }
                // The theme is stopped and started again only when music is on.
                ThemeSound.Stop();
                if (MusicOn) ThemeSound.Play();
                GoingQuit = false;
                // This branch ends with OutPause set to true after MenuInit, while the resume and
                // controls branches leave it false.
                MenuInit();
                OutPause = true;
            }
        }
    }
    /// <summary>
    /// Opens the kill stats screen: resets its counters, hides every control and gun element,
    /// freezes the world in single player, and points a stats camera at the view one unit higher.
    /// </summary>
    public virtual void StatsSetUp()
    {
        InStatsSoundWait = 0;
        StatsScreenCount = 0;
        GreatShot = false;
        GreatShotImage.enabled = false;
        GreatOneMoreImage.enabled = false;
        GreatTwoMoreImage.enabled = false;
        ArrowLeftImage.enabled = false;
        ArrowRightImage.enabled = false;
        JoystickOuterImage.enabled = false;
        JoystickImage.enabled = false;
        FireButtonImage.enabled = false;
        FireButtonBigImage.enabled = false;
        BrakeButtonImage.enabled = false;
        ScopeButtonImage.enabled = false;
        ScopeGunImage.enabled = false;
        ScopeElephantGunImage.enabled = false;
        ScopeGunAreaImage.enabled = false;
        GunRiffleAreaImage.enabled = false;
        GunElephantAreaImage.enabled = false;
        GunOverlayImage.active = false;
        GunRiffleName.enabled = false;
        GunElephantName.enabled = false;
        ScopeBulletsImage.enabled = false;
        ScopeBulletsNo.enabled = false;
        GunElephantBulletsAm.enabled = false;
        GunBoxLeftObj.active = false;
        GunBoxRightObj.active = false;
        GunRiffleObj.active = false;
        GunElephantObj.active = false;
        GunRiffleAniObj.active = false;
        GunElephantAniObj.active = false;
        TouchZoomImage.enabled = false;
        ScopeImage.enabled = false;
        ScopeZoomImage.enabled = false;
        // Saves the jeep speed that the resume branch of OutOfPause puts back.
        PauseJeepSpeed = JeepSpeedVal;
        // Everything is frozen only in single player; in multiplayer the world keeps running
        // behind the stats screen.
        if (MultiplayerGame == false)
        {
            JeepAnimation[JeepAnimation.clip.name].speed = 0f;
            AnimalSpeed = 0;
            PauseAnimalAnimations();
            // Dust and speed are cleared only for live animals; dead ones are skipped.
            for (iLoop = 0; iLoop < 9; iLoop++)
            {
                if (ZebraDead[iLoop] == false)
                {
                    ZebraDustObj[iLoop].active = false;

                }
                if (WildebeastDead[iLoop] == false)
                {
                    WildebeastDustObj[iLoop].active = false;
                }
                if (ZebraDead[iLoop] == false)
                {
                    ZebraAniState[iLoop].speed = 0f;
                }
                if (WildebeastDead[iLoop] == false)
                {
                    WildebeastAniState[iLoop].speed = 0f;
                }
            }
            for (iLoop = 0; iLoop < 4; iLoop++)
            {
                if (RhinoDead[iLoop] == false)
                {
                    RhinoAniState[iLoop].speed = 0f;
                }
                if (ElephantDead[iLoop] == false)
                {
                    ElephantAniState[iLoop].speed = 0f;
                }
                if (GiraffeDead[iLoop] == false)
                {
                    GiraffeAniState[iLoop].speed = 0f;
                }
            }
            for (iLoop = 0; iLoop < 5; iLoop++)
            {
                if (LionessDead[iLoop] == false)
                {
                    LionessAniState[iLoop].speed = 0f;
                }
                if (ReedBuckDead[iLoop] == false)
                {
                    ReedBuckAniState[iLoop].speed = 0f;
                }
            }
            if (ReedBuckDead[5] == false)
            {
                ReedBuckAniState[5].speed = 0f;
            }
        }
        CameraGUI.enabled = true;
        StatsScreen = true;
        StatsBorderOb.active = true;
        StatsStatsBoxOb.active = true;
        StatsOverlayOb.active = true;
        StatsOverlayCubeOb.active = true;
        StatsJeepOb.active = false;
        StatsAnimalNameText.enabled = true;
        StatsDistanceText.enabled = true;
        StatsMetresText.enabled = true;
        StatsWeightText.enabled = true;
        StatsRewardText.enabled = true;
        // The stats camera copies the main camera's position and rotation and is raised one unit
        // on y.
        StatsCameraTransform.position = CameraTransform.position;
        {
            Vector3 statsCameraPosition = StatsCameraTransform.position;
            statsCameraPosition.y = StatsCameraTransform.position.y + 1;
            StatsCameraTransform.position = statsCameraPosition;
        }
        StatsCameraTransform.rotation = CameraTransform.rotation;
        StatsScreenOb.active = true;
        // The skybox camera is fixed at FOV 45 while the stats screen is up; EndBulletCam and
        // TrailEnd's multiplayer branch copy the main FOV back.
        CameraSkyBox.fieldOfView = 45;
        CameraObj.active = false;
    }
    /// <summary>
    /// Ends the trail: closes any open multiplayer stats screen, banks coins, converts the elapsed
    /// time, reports scores, freezes the scene and shows the trail-end summary.
    /// </summary>
    public virtual void TrailEnd()
    {
        // Only in multiplayer can a kill stats screen still be open at this point, so it is closed
        // and every stats animal is hidden.
        if (MultiplayerGame == true)
        {
            if (StatsScreen == true)
            {
                StatsScreen = false;
                StatsScreenOb.active = false;
                CameraSkyBox.fieldOfView = OurCamera.fieldOfView;
                CameraObj.active = true;
                StatsAnimalNameText.enabled = false;
                StatsDistanceText.enabled = false;
                StatsMetresText.enabled = false;
                StatsWeightText.enabled = false;
                StatsRewardText.enabled = false;
                ReturnCurveImage.enabled = false;
                ShowReturnCurve = false;
                StatsMonkeyOb.active = false;
                StatsGiraffeOb.active = false;
                StatsGiraffeBodyOb.active = false;
                StatsLionessOb.active = false;
                StatsLionessBodyOb.active = false;
                StatsZebraOb.active = false;
                StatsZebraBodyOb.active = false;
                StatsRhinoOb.active = false;
                StatsRhinoBodyOb.active = false;
                StatsElephantOb.active = false;
                StatsElephantBodyOb.active = false;
                StatsBabyElephantOb.active = false;
                StatsBabyElephantBodyOb.active = false;
                StatsNoTsElephantOb.active = false;
                StatsNoTsElephantBodyOb.active = false;
                StatsCrocOb.active = false;
                StatsCrocBodyOb.active = false;
                StatsWildeBeastOb.active = false;
                StatsWildeBeastBodyOb.active = false;
                StatsDoveOb.active = false;
                StatsDoveChildOb.active = false;
                StatsMeerCatOb.active = false;
                StatsMeerCatBodyOb.active = false;
                StatsMeerCatLegsOb.active = false;
                StatsReedBuckOb.active = false;
                StatsReedBuckBodyOb.active = false;
            }
        }
        // EndBulletCam reactivates the main camera, and the end of this method deactivates it
        // again for the summary.
        EndBulletCam();
        CollectCoinValue += CollectCoinAddValue;
        CollectCointText.text = CollectCoinValue.ToString("f0");
        PlayerPrefs.SetFloat("CollectCoinValue", CollectCoinValue);
        ZoomSound.Stop();
        RiverSound.Stop();
        WaterFallSound.Stop();
        JeepMoveSound.Stop();
        JeepBridgeSound.Stop();
        ElephantDieSound.Play();
        TrailEndTypeWait = 0;
        // The timer fields are reset just after FadeInSetup, before the conversion below.
        FadeInSetup();
        CountTimeSecs = 0;
        CountTimeMins = 0;
        // FinishTime is the truncated time; the loop counts TrailTime down one at a time, e.g.
        // 125.4 runs 126 times and gives 2 minutes 6 seconds, while FinishTime is 125 and
        // TrailTime ends at -0.6.
        FinishTime = (int)TrailTime;
        while (TrailTime > 0)
        {
            TrailTime -= 1;
            CountTimeSecs++;
            if (CountTimeSecs > 59)
            {
                CountTimeSecs = 0;
                CountTimeMins++;
            }
        }
        // Time and score go to the leaderboard pair for the active hunt type; CoinValue is
        // truncated to an int.
        if (HuntTypeHunt == true)
        {
            GameCenterBinding.reportScore(FinishTime, "4x4_Safari_Hunt_Time");
            GameCenterBinding.reportScore((int)(CoinValue), "4x4_Safari_Hunt_Score");
        }
        if (HuntTypeDrive == true)
        {
            GameCenterBinding.reportScore(FinishTime, "4x4_Safari_Drive_Time");
            GameCenterBinding.reportScore((int)(CoinValue), "4x4_Safari_Drive_Score");
        }
        if (HuntTypeExplore == true)
        {
            GameCenterBinding.reportScore(FinishTime, "4x4_Safari_Explore_Time");
            GameCenterBinding.reportScore((int)(CoinValue), "4x4_Safari_Explore_Score");
        }

        InStatsSoundWait = 0;
        ArrowLeftImage.enabled = false;
        ArrowRightImage.enabled = false;
        JoystickOuterImage.enabled = false;
        JoystickImage.enabled = false;
        FireButtonImage.enabled = false;
        FireButtonBigImage.enabled = false;
        BrakeButtonImage.enabled = false;
        ScopeButtonImage.enabled = false;
        ScopeGunImage.enabled = false;
        ScopeElephantGunImage.enabled = false;
        ScopeGunAreaImage.enabled = false;
        GunRiffleAreaImage.enabled = false;
        GunElephantAreaImage.enabled = false;
        ScopeBulletsImage.enabled = false;
        ScopeBulletsNo.enabled = false;
        GunOverlayImage.active = false;
        GunRiffleName.enabled = false;
        GunElephantName.enabled = false;
        GunElephantBulletsAm.enabled = false;
        GunBoxLeftObj.active = false;
        GunBoxRightObj.active = false;
        GunRiffleObj.active = false;
        GunElephantObj.active = false;
        GunRiffleAniObj.active = false;
        GunElephantAniObj.active = false;
        TouchZoomImage.enabled = false;
        ScopeImage.enabled = false;
        ScopeZoomImage.enabled = false;
        GreatShotImage.enabled = false;
        GreatOneMoreImage.enabled = false;
        GreatTwoMoreImage.enabled = false;
        PauseJeepSpeed = JeepSpeedVal;
        // Unlike StatsSetUp, the freeze here applies in every mode and to all animals, alive or
        // dead.
        JeepAnimation[JeepAnimation.clip.name].speed = 0f;
        for (iLoop = 0; iLoop < 9; iLoop++)
        {
            ZebraDustObj[iLoop].active = false;
            WildebeastDustObj[iLoop].active = false;

            ZebraAniState[iLoop].speed = 0f;
            WildebeastAniState[iLoop].speed = 0f;

        }
        AnimalSpeed = 0;
        PauseAnimalAnimations();
        for (iLoop = 0; iLoop < 4; iLoop++)
        {
            RhinoAniState[iLoop].speed = 0f;
            ElephantAniState[iLoop].speed = 0f;
            GiraffeAniState[iLoop].speed = 0f;
        }
        for (iLoop = 0; iLoop < 5; iLoop++)
        {
            LionessAniState[iLoop].speed = 0f;
            ReedBuckAniState[iLoop].speed = 0f;
        }
        ReedBuckAniState[5].speed = 0f;
        StatsBorderOb.active = true;
        StatsStatsBoxOb.active = true;
        StatsOverlayOb.active = true;
        StatsOverlayCubeOb.active = true;
        StatsJeepOb.active = false;
        // Shows the trail-end title, time text and the four showcase animals over the stats frame.
        TrailSafariWordImage.enabled = true;
        TrailEndWordText.enabled = true;
        TrailTimeWordText.enabled = true;
        TrailTimeText.enabled = true;
        TrailEndGiraffeOb.active = true;
        TrailEndGiraffeBodyOb.active = true;
        TrailEndWildeBeastOb.active = true;
        TrailEndWildeBeastBodyOb.active = true;
        TrailEndZebraOb.active = true;
        TrailEndZebraBodyOb.active = true;
        TrailEndMeerkatOb.active = true;
        TrailEndMeerkatBodyOb.active = true;
        // Same camera placement as StatsSetUp: a copy of the main view one unit higher, seen at
        // FOV 45.
        StatsCameraTransform.position = CameraTransform.position;
        {
            Vector3 statsCameraPosition = StatsCameraTransform.position;
            statsCameraPosition.y = StatsCameraTransform.position.y + 1;
            StatsCameraTransform.position = statsCameraPosition;
        }
        StatsCameraTransform.rotation = CameraTransform.rotation;
        StatsScreenOb.active = true;
        CameraSkyBox.fieldOfView = 45;
        CameraGUI.enabled = true;
        CameraObj.active = false;
    }
}
