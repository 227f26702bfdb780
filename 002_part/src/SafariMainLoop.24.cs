using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public partial class SafariMainLoop : MonoBehaviour
{
    internal sealed partial class f : Boo.Lang.GenericGenerator<WWW>
    {
        internal sealed partial class g : Boo.Lang.GenericGeneratorEnumerator<WWW>, IEnumerator
        {
            /// <summary>
            /// Resumes the touch coroutine. State 1 means it has already finished, and state 2
            /// means it is coming back after the connection-check request yielded at the Yes branch
            /// below. Any other state is a fresh touch that gets routed by screen.
            /// </summary>
            public override bool MoveNext()
            {
                switch (_state)
                {
                    case 1:
                        return false;
                    case 2:
                        // A failed request counts as no internet. CantFindInternet may also have
                        // been set before the request from Application.internetReachability, so
                        // either source leads to the no-internet screen.
                        if (q.error != null)
                            cq.CantFindInternet = true;
                        if (cq.CantFindInternet)
                        {
                            // This shows the no-internet panel and its return button.
                            // NoInternetFound then sends the next taps to the return-button
                            // handler further down instead of the Yes/No areas.
                            cq.NoInternetObj.active = true;
                            cq.TrailsPleaseWait.enabled = false;
                            cq.TrailsCheckingConnection.enabled = false;
                            cq.TrailsRefreshOverlayGUI.enabled = false;
                            cq.SubmitScoresObj.active = false;
                            cq.TrailUnableSubmit.enabled = true;
                            cq.TrailNoInternetConnection.enabled = true;
                            cq.ReturnCurveImage.enabled = true;
                            cq.NoInternetFound = true;
                            cq.ElephantDieSound.Play();
                        }
                        else
                        {
                            // Once the connection is confirmed, the player leaves the Yes/No
                            // prompt for name entry. The on-screen keyboard opens empty, with no
                            // autocorrect and single-line input.
                            cq.InSubmitScores = false;
                            cq.TrailsPleaseWait.enabled = false;
                            cq.TrailsCheckingConnection.enabled = false;
                            cq.TrailsRefreshOverlayGUI.enabled = false;
                            cq.SubmitScoresObj.active = true;
                            cq.InEnterName = true;
                            cq.EnterNameWord.enabled = true;
                            cq.EnterNameKeyb = iPhoneKeyboard.Open(string.Empty, iPhoneKeyboardType.NamePhonePad, false, false, false);
                        }
                        // This plays once the request has finished, whatever its result; the
                        // coroutine then stops.
                        cq.ButtonSound.Play();
                        return false;
                }
                // While the pause menu is animating out, or while the blood splash is showing,
                // every touch is ignored.
                if (cq.OutPause)
                    return false;
                if (cq.BloodSplash)
                    return false;
                if (cq.InSubmitScores)
                {
                    if (cq.NoInternetFound)
                    {
                        // Only the return button responds while the no-internet panel is up; any
                        // other tap is swallowed by the return below.
                        if (cq.ReturnCurveImage.HitTest(cq.IphoneTouchPos) && cq.ReturnCurveImage.enabled)
                        {
                            cq.NoInternetObj.active = false;
                            cq.TrailUnableSubmit.enabled = false;
                            cq.TrailNoInternetConnection.enabled = false;
                            cq.TrailsRefreshOverlayGUI.enabled = false;
                            cq.ReturnCurveImage.enabled = false;
                            cq.ShowReturnCurve = false;
                            cq.SubmitScoresObj.active = true;
                            cq.SubmitYesEmblemObj.active = true;
                            cq.SubmitNoEmblemObj.active = true;
                            // Two layouts exist. If the trail end was reached, the time label goes
                            // to x=210 and the score label to x=342 so both fit side by side.
                            // Otherwise only the time label shows, centred at x=240.
                            if (cq.GotToTrialEnd)
                            {
                                cq.SubmitYourTimeWord.enabled = true;
                                Vector2 timeOffset = cq.SubmitYourTimeWord.pixelOffset;
                                timeOffset.x = 210;
                                cq.SubmitYourTimeWord.pixelOffset = timeOffset;
                                cq.SubmitYourScoreWord.enabled = true;
                                Vector2 scoreOffset = cq.SubmitYourScoreWord.pixelOffset;
                                scoreOffset.x = 342;
                                cq.SubmitYourScoreWord.pixelOffset = scoreOffset;
                            }
                            else
                            {
                                cq.SubmitYourTimeWord.enabled = true;
                                Vector2 timeOffset = cq.SubmitYourTimeWord.pixelOffset;
                                timeOffset.x = 240;
                                cq.SubmitYourTimeWord.pixelOffset = timeOffset;
                                cq.SubmitYourScoreWord.enabled = false;
                            }
                            cq.SubmitYesWord.enabled = true;
                            cq.SubmitNoWord.enabled = true;
                            cq.SubmitYesAreaGUI.enabled = true;
                            cq.SubmitNoAreaGUI.enabled = true;
                            cq.NoInternetFound = false;
                        }
                        return false;
                    }
                    // Pressing Yes hides the prompt and shows the please-wait overlay before the
                    // request starts, so the player sees progress while the yield is pending.
                    if (cq.SubmitYesAreaGUI.HitTest(cq.IphoneTouchPos))
                    {
                        cq.SubmitYesEmblemObj.active = false;
                        cq.SubmitNoEmblemObj.active = false;
                        cq.SubmitYourTimeWord.enabled = false;
                        cq.SubmitYourScoreWord.enabled = false;
                        cq.SubmitYesWord.enabled = false;
                        cq.SubmitNoWord.enabled = false;
                        cq.SubmitYesAreaGUI.enabled = false;
                        cq.SubmitNoAreaGUI.enabled = false;
                        cq.SubmitScoresObj.active = false;
                        cq.TrailsPleaseWait.enabled = true;
                        cq.TrailsCheckingConnection.enabled = true;
                        cq.TrailsRefreshOverlayGUI.enabled = true;
                        cq.CantFindInternet = false;
                        // An unreachable network is flagged up front. The request is still made,
                        // and its result is read when the coroutine resumes in state 2.
                        if (Application.internetReachability == NetworkReachability.NotReachable)
                            cq.CantFindInternet = true;
                        q = new WWW(cq.CheckIfInternetUrl);
                        // Suspends until the WWW finishes; execution comes back to case 2.
                        return Yield(2, q);
                    }
                    // Pressing No skips submission, tears down the trails scene and returns to the
                    // menu.
                    if (cq.SubmitNoAreaGUI.HitTest(cq.IphoneTouchPos))
                    {
                        cq.ButtonSound.Play();
                        cq.InSubmitScores = false;
                        cq.SubmitYesEmblemObj.active = false;
                        cq.SubmitNoEmblemObj.active = false;
                        cq.SubmitYourTimeWord.enabled = false;
                        cq.SubmitYourScoreWord.enabled = false;
                        cq.SubmitYesWord.enabled = false;
                        cq.SubmitNoWord.enabled = false;
                        cq.SubmitYesAreaGUI.enabled = false;
                        cq.SubmitNoAreaGUI.enabled = false;
                        cq.SubmitScoresObj.active = false;
                        cq.TrailsCameraObj.active = false;
                        cq.LightLensFlare.brightness = 4;
                        cq.TrailsBorder.active = false;
                        cq.TrailsOverlay.active = false;
                        cq.iLoop = 0;
                        // The increment clause deactivates the body object after the loop body has
                        // deactivated the animal object, so both halves of slots 0 to 3 get turned
                        // off.
                        for (; cq.iLoop < 4; cq.TrailsAnimalBodyObj[cq.iLoop].active = false , cq.iLoop = checked(cq.iLoop + 1))
                            cq.TrailsAnimalObj[cq.iLoop].active = false;
                        cq.MenuInit();
                        cq.QuitGame = true;
                    }
                    return false;
                }
                if (cq.InGateAchievement)
                {
                    // Taps during the achievement screen are ignored until it has flashed more
                    // than three times, so the player cannot dismiss it before seeing it.
                    if (cq.AchieveFlashCount > 3)
                    {
                        cq.InGateAchievement = false;
                        cq.iLoop = 0;
                        for (; cq.iLoop < 8; cq.iLoop = checked(cq.iLoop + 1))
                            cq.GateAchieveObj[cq.iLoop].active = false;
                        // The gate animation only runs in low-grade mode, so it is only stopped
                        // there.
                        if (cq.LowGradeGame)
                            cq.GateAchieveAnimation.Stop();
                        cq.StatsScreenOb.active = false;
                        cq.CameraObj.active = true;
                        cq.ReturnCurveImage.enabled = false;
                        cq.ShowReturnCurve = false;
                        cq.StatsBorderOb.active = false;
                        cq.StatsJeepOb.active = true;
                        // If a bullet was in flight when the achievement appeared, the bullet view
                        // is restored. Otherwise the normal scope and driving HUD is restored.
                        if (cq.BulletFiring)
                        {
                            cq.BulletObj.active = true;
                            cq.BulletCameraObj.active = true;
                            // Gun type 2 uses the 60 bullet image; any other type uses the
                            // standard one.
                            if (cq.GunType == 2)
                                cq.Bullet60ImageObj.active = true;
                            else
                                cq.BulletImageObj.active = true;
                            cq.BulletPartRend.enabled = true;
                            cq.DetectionObj.active = true;
                        }
                        else
                        {
                            if (cq.DisplayScope)
                            {
                                cq.ScopeImage.enabled = true;
                                cq.ScopeZoomImage.enabled = true;
                                if (cq.HuntTypeDrive)
                                    cq.FireButtonBigImage.enabled = true;
                                if (cq.HuntTypeHunt || cq.HuntTypeExplore)
                                    cq.FireButtonImage.enabled = true;
                                if (cq.GunUnlocked)
                                {
                                    cq.ScopeGunAreaImage.enabled = true;
                                    if (cq.GunType == 1)
                                        cq.ScopeGunImage.enabled = true;
                                    else
                                    {
                                        cq.ScopeElephantGunImage.enabled = true;
                                        cq.ScopeBulletsImage.enabled = true;
                                        cq.ScopeBulletsNo.enabled = true;
                                    }
                                }
                            }
                            cq.TouchZoomImage.enabled = true;
                            // A VarControlsGyro value of 1 means tilt steering, which uses no
                            // on-screen joystick.
                            if (cq.VarControlsGyro != 1)
                            {
                                cq.JoystickOuterImage.enabled = true;
                                cq.JoystickImage.enabled = true;
                            }
                            if (cq.ArrowsOn)
                            {
                                cq.ArrowLeftImage.enabled = true;
                                cq.ArrowRightImage.enabled = true;
                            }
                            cq.ScopeButtonImage.enabled = true;
                            if (cq.HuntTypeHunt || cq.HuntTypeExplore)
                            {
                                if (cq.MultiplayerGame)
                                {
                                    // In multiplayer, a passenger only gets the brake/go button
                                    // once the driver has dropped out.
                                    if (cq.MPTypePassenger)
                                    {
                                        if (cq.MPDriverDroppedOut)
                                            cq.BrakeButtonImage.enabled = true;
                                    }
                                    else
                                        cq.BrakeButtonImage.enabled = true;
                                }
                                else
                                    cq.BrakeButtonImage.enabled = true;
                                // Restores the jeep speed that was saved as PauseJeepSpeed when
                                // the game was paused.
                                cq.JeepAnimation[cq.JeepAnimation.clip.name].speed = cq.PauseJeepSpeed;
                            }
                            if (cq.HuntTypeDrive)
                            {
                                cq.BrakeButtonImage.enabled = false;
                                // Drive mode runs the jeep at a fixed 0.7 animation speed with no
                                // brake button.
                                cq.JeepAnimation[cq.JeepAnimation.clip.name].speed = 0.7f;
                            }
                        }
                        // AnimalSpeed 1 resumes the animals that PauseAnimalAnimations handles.
                        // The loops below resume each living herd animal at its own saved speed;
                        // dead animals are left alone.
                        cq.AnimalSpeed = 1;
                        cq.PauseAnimalAnimations();
                        cq.BirdFlightAni[0][cq.BirdFlightAni[0].clip.name].speed = 0.45f;
                        if (!cq.CrocDead[0])
                            cq.CrocAnimation[0]["CrocIdle"].speed = 0.3f;
                        // The counts are 9 zebras and wildebeest, 4 rhinos, elephants and
                        // giraffes, and 5 lionesses and reedbucks, plus a sixth reedbuck at index
                        // 5 handled separately.
                        cq.iLoop = 0;
                        while (cq.iLoop < 9)
                        {
                            if (!cq.ZebraDead[cq.iLoop])
                                cq.ZebraAniState[cq.iLoop].speed = cq.ZebraSpeed[cq.iLoop];
                            if (!cq.WildebeastDead[cq.iLoop])
                                cq.WildebeastAniState[cq.iLoop].speed = cq.WildebeastSpeed[cq.iLoop];
                            cq.iLoop = checked(cq.iLoop + 1);
                        }
                        cq.iLoop = 0;
                        while (cq.iLoop < 4)
                        {
                            if (!cq.RhinoDead[cq.iLoop])
                                cq.RhinoAniState[cq.iLoop].speed = cq.RhinoSpeed[cq.iLoop];
                            if (!cq.ElephantDead[cq.iLoop])
                                cq.ElephantAniState[cq.iLoop].speed = cq.ElephantSpeed[cq.iLoop];
                            if (!cq.GiraffeDead[cq.iLoop])
                                cq.GiraffeAniState[cq.iLoop].speed = cq.GiraffeSpeed[cq.iLoop];
                            cq.iLoop = checked(cq.iLoop + 1);
                        }
                        cq.iLoop = 0;
                        while (cq.iLoop < 5)
                        {
                            if (!cq.LionessDead[cq.iLoop])
                                cq.LionessAniState[cq.iLoop].speed = cq.LionessSpeed[cq.iLoop];
                            if (!cq.ReedBuckDead[cq.iLoop])
                                cq.ReedBuckAniState[cq.iLoop].speed = cq.ReedBuckSpeed[cq.iLoop];
                            cq.iLoop = checked(cq.iLoop + 1);
                        }
                        if (!cq.ReedBuckDead[5])
                            cq.ReedBuckAniState[5].speed = cq.ReedBuckSpeed[5];
                        cq.GateObj[0].active = true;
                        cq.GateObj[1].active = true;
                        cq.GateObj[2].active = true;
                        // Gates 3 to 7 follow trophy emblems 8 to 12: an unlocked emblem keeps its
                        // gate hidden. Gates 0 to 2 are always shown.
                        if (cq.TrophyEmblemUnlocked[8])
                            cq.GateObj[3].active = false;
                        else
                            cq.GateObj[3].active = true;
                        if (cq.TrophyEmblemUnlocked[9])
                            cq.GateObj[4].active = false;
                        else
                            cq.GateObj[4].active = true;
                        if (cq.TrophyEmblemUnlocked[10])
                            cq.GateObj[5].active = false;
                        else
                            cq.GateObj[5].active = true;
                        if (cq.TrophyEmblemUnlocked[11])
                            cq.GateObj[6].active = false;
                        else
                            cq.GateObj[6].active = true;
                        if (cq.TrophyEmblemUnlocked[12])
                            cq.GateObj[7].active = false;
                        else
                            cq.GateObj[7].active = true;
                        // Gate fade materials 1 to 5 follow emblems 8 to 12. Alpha 0 makes an
                        // unlocked gate fully transparent.
                        if (cq.TrophyEmblemUnlocked[8])
                        {
                            Color gateColor = cq.GateFadeMaterial[1].color;
                            gateColor.a = 0;
                            cq.GateFadeMaterial[1].color = gateColor;
                        }
                        if (cq.TrophyEmblemUnlocked[9])
                        {
                            Color gateColor = cq.GateFadeMaterial[2].color;
                            gateColor.a = 0;
                            cq.GateFadeMaterial[2].color = gateColor;
                        }
                        if (cq.TrophyEmblemUnlocked[10])
                        {
                            Color gateColor = cq.GateFadeMaterial[3].color;
                            gateColor.a = 0;
                            cq.GateFadeMaterial[3].color = gateColor;
                        }
                        if (cq.TrophyEmblemUnlocked[11])
                        {
                            Color gateColor = cq.GateFadeMaterial[4].color;
                            gateColor.a = 0;
                            cq.GateFadeMaterial[4].color = gateColor;
                        }
                        if (cq.TrophyEmblemUnlocked[12])
                        {
                            Color gateColor = cq.GateFadeMaterial[5].color;
                            gateColor.a = 0;
                            cq.GateFadeMaterial[5].color = gateColor;
                        }
                        cq.ButtonSound.Play();
                    }
                }
                else
                {
                    // Touches are ignored while a bullet is in flight.
                    if (cq.BulletFiring)
                        return false;
                    if (cq.TrailEnded)
                    {
                        // The trail-end screen ignores taps until its wait counter reaches 100.
                        if (cq.TrailEndTypeWait >= 100)
                        {
                            if (cq.AndroidVersion)
                            {
                                cq.TrailEnded = false;
                                // The free Android build clears TrailEnded and stops there,
                                // without returning to the menu. Other Android builds go straight
                                // to the menu with no score submission.
                                if (cq.AndroidFreeVersion)
                                    return false;
                                cq.MenuInit();
                                cq.QuitGame = true;
                            }
                            else
                            {
                                cq.InSubmitScores = true;
                                // The skybox camera copies the trails camera pose and a 45 degree
                                // field of view so the background matches the submission scene.
                                cq.SkyBoxTransform.position = cq.TrailsCameraTransform.position;
                                cq.SkyBoxTransform.rotation = cq.TrailsCameraTransform.rotation;
                                cq.CameraSkyBox.fieldOfView = 45;
                                cq.TrailEnded = false;
                                cq.FadingIn = true;
                                cq.FadeSpeed = 0.025f;
                                // This starts a fade from half alpha; a FadeDir of -1 fades the
                                // overlay out.
                                cq.Alpha = 0.5f;
                                cq.FadeDir = -1;
                                Color fadeColor = cq.FadeOutImage.color;
                                fadeColor.a = cq.Alpha;
                                cq.FadeOutImage.color = fadeColor;
                                cq.FadeOutImage.enabled = true;
                                cq.MenuTerrainSetUp();
                                cq.SubmitLeaderBoardSetUp();
                                cq.StatsBorderOb.active = false;
                                cq.StatsStatsBoxOb.active = false;
                                cq.StatsOverlayOb.active = false;
                                cq.StatsOverlayCubeOb.active = false;
                                cq.StatsJeepOb.active = false;
                                cq.TrailSafariWordImage.enabled = false;
                                cq.TrailEndWordText.enabled = false;
                                cq.TrailTimeWordText.enabled = false;
                                cq.TrailTimeText.enabled = false;
                                cq.TrailEndGiraffeOb.active = false;
                                cq.TrailEndGiraffeBodyOb.active = false;
                                cq.TrailEndWildeBeastOb.active = false;
                                cq.TrailEndWildeBeastBodyOb.active = false;
                                cq.TrailEndZebraOb.active = false;
                                cq.TrailEndZebraBodyOb.active = false;
                                cq.TrailEndMeerkatOb.active = false;
                                cq.TrailEndMeerkatBodyOb.active = false;
                                cq.CoinImage.enabled = false;
                                cq.CoinText.enabled = false;
                                cq.ReturnCurveImage.enabled = false;
                                cq.ShowReturnCurve = false;
                                cq.SubmitScoresObj.active = true;
                                cq.SubmitYesEmblemObj.active = true;
                                cq.SubmitNoEmblemObj.active = true;
                                if (cq.GotToTrialEnd)
                                {
                                    cq.SubmitYourTimeWord.enabled = true;
                                    Vector2 timeOffset = cq.SubmitYourTimeWord.pixelOffset;
                                    timeOffset.x = 210;
                                    cq.SubmitYourTimeWord.pixelOffset = timeOffset;
                                    cq.SubmitYourScoreWord.enabled = true;
                                    Vector2 scoreOffset = cq.SubmitYourScoreWord.pixelOffset;
                                    scoreOffset.x = 342;
                                    cq.SubmitYourScoreWord.pixelOffset = scoreOffset;
                                }
                                else
                                {
                                    cq.SubmitYourTimeWord.enabled = true;
                                    Vector2 timeOffset = cq.SubmitYourTimeWord.pixelOffset;
                                    timeOffset.x = 240;
                                    cq.SubmitYourTimeWord.pixelOffset = timeOffset;
                                    cq.SubmitYourScoreWord.enabled = false;
                                }
                                cq.SubmitYesWord.enabled = true;
                                cq.SubmitNoWord.enabled = true;
                                cq.SubmitYesAreaGUI.enabled = true;
                                cq.SubmitNoAreaGUI.enabled = true;
                                // The willow object is only shown outside low-grade mode.
                                if (!cq.LowGradeGame)
                                    cq.TrailsWillowObj.active = true;
                                cq.StatsScreenOb.active = false;
                                cq.TrailsCameraObj.active = true;
                                cq.LightLensFlare.brightness = 1.5f;
                                cq.TrailsBorder.active = true;
                                cq.TrailsOverlay.active = true;
                                cq.iLoop = 0;
                                for (; cq.iLoop < 4; cq.TrailsAnimalBodyObj[cq.iLoop].active = true , cq.iLoop = checked(cq.iLoop + 1))
                                    cq.TrailsAnimalObj[cq.iLoop].active = true;
                                cq.CameraObj.active = false;
                                cq.CameraSkyBox.fieldOfView = 45;
                                cq.ButtonSound.Play();
                            }
                        }
                    }
                    else if (cq.InControlsView)
                    {
                        // Leaving the in-game controls preview goes back to the controls settings
                        // page and hides the live HUD that the preview had turned on.
                        cq.InControlsView = false;
                        cq.InControls = true;
                        cq.TouchZoomImage.enabled = false;
                        cq.FireButtonImage.enabled = false;
                        cq.ArrowLeftImage.enabled = false;
                        cq.ArrowRightImage.enabled = false;
                        if (cq.VarControlsGyro != 1)
                        {
                            cq.JoystickOuterImage.enabled = false;
                            cq.JoystickImage.enabled = false;
                        }
                        cq.BrakeButtonImage.enabled = false;
                        cq.ScopeButtonImage.enabled = false;
                        cq.CoinImage.enabled = false;
                        cq.CoinText.enabled = false;
                        cq.MenuControlsViewImage.enabled = false;
                        Rect returnInset = cq.ReturnCurveImage.pixelInset;
                        // Insets are design pixels scaled by TScreenX and TScreenY, so the same
                        // numbers place widgets on any resolution. For example, with TScreenX = 2,
                        // x=410 becomes 820.
                        returnInset.x = 410 * cq.TScreenX;
                        returnInset.y = 255 * cq.TScreenY;
                        cq.ReturnCurveImage.pixelInset = returnInset;
                        Rect gyroInset = cq.ControlsGyro.pixelInset;
                        gyroInset.x = 118 * cq.TScreenX;
                        gyroInset.y = 150 * cq.TScreenY;
                        cq.ControlsGyro.pixelInset = gyroInset;
                        cq.ControlsInvertYArea.enabled = true;
                        cq.ControlsTaptoMoveArea.enabled = true;
                        cq.ControlsSensitivity.enabled = true;
                        cq.ControlsSensMarks.enabled = true;
                        cq.ControlsBookEndSt.enabled = true;
                        cq.ControlsBookEndFn.enabled = true;
                        cq.ControlsInvertYAxis.enabled = true;
                        // The toggle images are shown from the stored preference values, so the
                        // page always matches what PlayerPrefs holds.
                        if (cq.VarControlsInvertYOn == 1)
                        {
                            cq.ControlsInvertYOff.enabled = false;
                            cq.ControlsInvertYOn.enabled = true;
                        }
                        else
                        {
                            cq.ControlsInvertYOff.enabled = true;
                            cq.ControlsInvertYOn.enabled = false;
                        }
                        if (cq.VarControlsTaptoMove == 0)
                        {
                            cq.ControlsTaptoMove.enabled = false;
                            cq.ControlsTaptoStop.enabled = false;
                            cq.ControlsHoldDown.enabled = true;
                            cq.ControlsToMove.enabled = true;
                        }
                        else
                        {
                            cq.ControlsTaptoMove.enabled = true;
                            cq.ControlsTaptoStop.enabled = true;
                            cq.ControlsHoldDown.enabled = false;
                            cq.ControlsToMove.enabled = false;
                        }
                        if (cq.VarControlsGyro == 0)
                        {
                            cq.ControlsGyro.enabled = false;
                            cq.ControlsJoy.enabled = true;
                            cq.ControlsJoyBall.enabled = true;
                        }
                        else
                        {
                            cq.ControlsGyro.enabled = true;
                            cq.ControlsJoy.enabled = false;
                            cq.ControlsJoyBall.enabled = false;
                        }
                        cq.ControlsControlsSee.enabled = true;
                        cq.ControlsMark.enabled = true;
                        // The gyro/joystick arrows only appear on devices that can use the gyro.
                        // Without them, the steering choice cannot be changed on this page.
                        if (cq.ControlsCanHaveGyro)
                        {
                            cq.ControlsArrowLeft.enabled = true;
                            cq.ControlsArrowRight.enabled = true;
                        }
                        else
                        {
                            cq.ControlsArrowLeft.enabled = false;
                            cq.ControlsArrowRight.enabled = false;
                        }
                        cq.ControlsBrake.enabled = true;
                        cq.ButtonSound.Play();
                    }
                    else if (cq.InControls)
                    {
                        // The preview shows the real HUD over the game. The scope button is lifted
                        // to y=140 and the return button moved to the lower left. The original
                        // scope y is restored from OldScopeButtonY when leaving controls.
                        if (cq.ControlsControlsSee.HitTest(cq.IphoneTouchPos))
                        {
                            cq.InControlsView = true;
                            cq.ControlsInvertYArea.enabled = false;
                            cq.ControlsTaptoMoveArea.enabled = false;
                            cq.ControlsSensitivity.enabled = false;
                            cq.ControlsSensMarks.enabled = false;
                            cq.ControlsBookEndSt.enabled = false;
                            cq.ControlsBookEndFn.enabled = false;
                            cq.ControlsInvertYAxis.enabled = false;
                            cq.ControlsInvertYOff.enabled = false;
                            cq.ControlsInvertYOn.enabled = false;
                            cq.ControlsHoldDown.enabled = false;
                            cq.ControlsToMove.enabled = false;
                            cq.ControlsTaptoMove.enabled = false;
                            cq.ControlsTaptoStop.enabled = false;
                            cq.ControlsControlsSee.enabled = false;
                            cq.ControlsMark.enabled = false;
                            cq.ControlsArrowLeft.enabled = false;
                            cq.ControlsArrowRight.enabled = false;
                            cq.ControlsGyro.enabled = false;
                            cq.ControlsJoy.enabled = false;
                            cq.ControlsJoyBall.enabled = false;
                            cq.ControlsBrake.enabled = false;
                            cq.MenuControlsViewImage.enabled = true;
                            cq.CoinImage.enabled = true;
                            cq.CoinText.enabled = true;
                            cq.TouchZoomImage.enabled = true;
                            cq.FireButtonImage.enabled = true;
                            cq.ArrowLeftImage.enabled = true;
                            cq.ArrowRightImage.enabled = true;
                            // In gyro mode, the gyro icon stands in for the joystick in the
                            // preview and is moved to the joystick's corner.
                            if (cq.VarControlsGyro == 1)
                            {
                                cq.ControlsGyro.enabled = true;
                                Rect gyroInset = cq.ControlsGyro.pixelInset;
                                gyroInset.x = -40 * cq.TScreenX;
                                gyroInset.y = 20 * cq.TScreenY;
                                cq.ControlsGyro.pixelInset = gyroInset;
                            }
                            else
                            {
                                cq.JoystickOuterImage.enabled = true;
                                cq.JoystickImage.enabled = true;
                            }
                            Rect scopeInset = cq.ScopeButtonImage.pixelInset;
                            scopeInset.y = 140 * cq.TScreenY;
                            cq.ScopeButtonImage.pixelInset = scopeInset;
                            cq.BrakeButtonImage.enabled = true;
                            cq.ScopeButtonImage.enabled = true;
                            Rect returnInset = cq.ReturnCurveImage.pixelInset;
                            returnInset.x = 20 * cq.TScreenX;
                            returnInset.y = 130 * cq.TScreenY;
                            cq.ReturnCurveImage.pixelInset = returnInset;
                            cq.ButtonSound.Play();
                        }
                        else if (cq.ControlsInvertYArea.HitTest(cq.IphoneTouchPos))
                        {
                            // Each toggle writes PlayerPrefs and the cached Var field together, so
                            // the two stay in step.
                            if (cq.ControlsInvertYOff.enabled)
                            {
                                cq.ControlsInvertYOff.enabled = false;
                                cq.ControlsInvertYOn.enabled = true;
                                PlayerPrefs.SetInt("ControlsInvertYOn", 1);
                                cq.VarControlsInvertYOn = 1;
                            }
                            else
                            {
                                cq.ControlsInvertYOff.enabled = true;
                                cq.ControlsInvertYOn.enabled = false;
                                PlayerPrefs.SetInt("ControlsInvertYOn", 0);
                                cq.VarControlsInvertYOn = 0;
                            }
                            cq.ButtonSound.Play();
                        }
                        else if (cq.ControlsTaptoMoveArea.HitTest(cq.IphoneTouchPos))
                        {
                            if (cq.ControlsTaptoMove.enabled)
                            {
                                PlayerPrefs.SetInt("ControlsTaptoMove", 0);
                                cq.VarControlsTaptoMove = 0;
                                cq.ControlsTaptoMove.enabled = false;
                                cq.ControlsTaptoStop.enabled = false;
                                cq.ControlsHoldDown.enabled = true;
                                cq.ControlsToMove.enabled = true;
                            }
                            else
                            {
                                PlayerPrefs.SetInt("ControlsTaptoMove", 1);
                                cq.VarControlsTaptoMove = 1;
                                cq.ControlsTaptoMove.enabled = true;
                                cq.ControlsTaptoStop.enabled = true;
                                cq.ControlsHoldDown.enabled = false;
                                cq.ControlsToMove.enabled = false;
                            }
                            cq.ButtonSound.Play();
                        }
                        else
                        {
                            if (cq.ControlsCanHaveGyro)
                            {
                                // Both arrows flip the same steering setting; there are only two
                                // options.
                                if (cq.ControlsArrowLeft.HitTest(cq.IphoneTouchPos) || cq.ControlsArrowRight.HitTest(cq.IphoneTouchPos))
                                {
                                    if (cq.ControlsGyro.enabled)
                                    {
                                        PlayerPrefs.SetInt("ControlsGyro", 0);
                                        cq.VarControlsGyro = 0;
                                        cq.ControlsGyro.enabled = false;
                                        cq.ControlsJoy.enabled = true;
                                        cq.ControlsJoyBall.enabled = true;
                                        cq.ControlsInvertYArea.enabled = true;
                                        cq.ControlsInvertYAxis.enabled = true;
                                        // Switching back to the joystick re-shows the invert-Y
                                        // option. Gyro mode hides it in both states, so invert-Y
                                        // only applies to joystick steering.
                                        if (cq.VarControlsInvertYOn == 1)
                                        {
                                            cq.ControlsInvertYOff.enabled = false;
                                            cq.ControlsInvertYOn.enabled = true;
                                        }
                                        else
                                        {
                                            cq.ControlsInvertYOff.enabled = true;
                                            cq.ControlsInvertYOn.enabled = false;
                                        }
                                    }
                                    else
                                    {
                                        PlayerPrefs.SetInt("ControlsGyro", 1);
                                        cq.VarControlsGyro = 1;
                                        cq.ControlsGyro.enabled = true;
                                        cq.ControlsJoy.enabled = false;
                                        cq.ControlsJoyBall.enabled = false;
                                        cq.ControlsInvertYArea.enabled = false;
                                        cq.ControlsInvertYAxis.enabled = false;
                                        if (cq.VarControlsInvertYOn == 1)
                                        {
                                            cq.ControlsInvertYOff.enabled = false;
                                            cq.ControlsInvertYOn.enabled = false;
                                        }
                                        else
                                        {
                                            cq.ControlsInvertYOff.enabled = false;
                                            cq.ControlsInvertYOn.enabled = false;
                                        }
                                    }
                                    cq.ButtonSound.Play();
                                    return false;
                                }
                            }
                            if (cq.ReturnCurveImage.HitTest(cq.IphoneTouchPos))
                            {
                                // The sensitivity mark position is only saved when the page is
                                // closed, not while it is being dragged.
                                PlayerPrefs.SetInt("ControlsMarkX", cq.ControlsMarkX);
                                cq.ControlsInvertYArea.enabled = false;
                                cq.ControlsTaptoMoveArea.enabled = false;
                                cq.ControlsSensitivity.enabled = false;
                                cq.ControlsSensMarks.enabled = false;
                                cq.ControlsBookEndSt.enabled = false;
                                cq.ControlsBookEndFn.enabled = false;
                                cq.ControlsInvertYAxis.enabled = false;
                                cq.ControlsInvertYOff.enabled = false;
                                cq.ControlsInvertYOn.enabled = false;
                                cq.ControlsHoldDown.enabled = false;
                                cq.ControlsToMove.enabled = false;
                                cq.ControlsTaptoMove.enabled = false;
                                cq.ControlsTaptoStop.enabled = false;
                                cq.ControlsControlsSee.enabled = false;
                                cq.ControlsMark.enabled = false;
                                cq.ControlsArrowLeft.enabled = false;
                                cq.ControlsArrowRight.enabled = false;
                                cq.ControlsGyro.enabled = false;
                                cq.ControlsJoy.enabled = false;
                                cq.ControlsJoyBall.enabled = false;
                                cq.ControlsBrake.enabled = false;
                                cq.ControlsBorderImage.enabled = false;
                                // Closing controls returns to the pause menu rather than to the
                                // game. The pause HUD is rebuilt here because the controls page
                                // replaced it.
                                cq.InControls = false;
                                cq.InPause = true;
                                // This puts back the scope button height that was saved when the
                                // pause began, undoing the preview's y=140.
                                Rect scopeInset = cq.ScopeButtonImage.pixelInset;
                                scopeInset.y = cq.OldScopeButtonY;
                                cq.ScopeButtonImage.pixelInset = scopeInset;
                                // The Controls entry is drawn at half grey as its unselected
                                // colour, so it does not stay highlighted.
                                cq.ControlsImage.color = new Color(0.5f, 0.5f, 0.5f);
                                cq.ControlsViewImage.enabled = false;
                                cq.ReturnCurveImage.enabled = false;
                                cq.ShowReturnCurve = false;
                                cq.PauseJeepSafariImage.enabled = true;
                                cq.ResumeImage.enabled = true;
                                cq.ControlsImage.enabled = true;
                                cq.QuitImage.enabled = true;
                                cq.TouchZoomImage.enabled = false;
                                cq.FireButtonImage.enabled = false;
                                cq.ArrowLeftImage.enabled = false;
                                cq.ArrowRightImage.enabled = false;
                                if (cq.VarControlsGyro != 1)
                                {
                                    cq.JoystickOuterImage.enabled = false;
                                    cq.JoystickImage.enabled = false;
                                }
                                cq.CoinImage.enabled = true;
                                cq.CoinText.enabled = true;
                                cq.BrakeButtonImage.enabled = false;
                                cq.ScopeButtonImage.enabled = false;
                                Rect returnInset = cq.ReturnCurveImage.pixelInset;
                                returnInset.x = 410 * cq.TScreenX;
                                returnInset.y = 255 * cq.TScreenY;
                                cq.ReturnCurveImage.pixelInset = returnInset;
                                cq.BorderImage.enabled = true;
                                cq.DarkOverlayObj.active = true;
                                cq.PauseBoxObj.active = true;
                                cq.ButtonSound.Play();
                            }
                        }
                    }
                    else if (cq.StatsScreen)
                    {
                        // The stats screen ignores taps until its counter passes 5.
                        if (cq.StatsScreenCount > 5)
                        {
                            // The reward coins are only added to the total when the stats screen
                            // is closed, so each dismissal credits CoinsEarned once. The sound is
                            // stopped and the text set to the final value.
                            cq.CoinValue = cq.CoinValue + cq.CoinsEarned;
                            cq.CoinChingSound.Stop();
                            cq.CoinText.text = cq.CoinValue.ToString("f0");
                            Color coinColor = cq.CoinImage.color;
                            // A coin icon alpha of 0.6 is its resting look during play.
                            coinColor.a = 0.6f;
                            cq.CoinImage.color = coinColor;
                            cq.StatsScreen = false;
                            cq.StatsScreenOb.active = false;
                            // The skybox field of view follows the main camera so a zoomed scope
                            // view stays consistent.
                            cq.CameraSkyBox.fieldOfView = cq.OurCamera.fieldOfView;
                            cq.CameraObj.active = true;
                            cq.StatsAnimalNameText.enabled = false;
                            cq.StatsDistanceText.enabled = false;
                            cq.StatsMetresText.enabled = false;
                            cq.StatsWeightText.enabled = false;
                            cq.StatsRewardText.enabled = false;
                            cq.ReturnCurveImage.enabled = false;
                            cq.ShowReturnCurve = false;
                            cq.StatsBorderOb.active = false;
                            cq.StatsStatsBoxOb.active = false;
                            cq.StatsOverlayOb.active = false;
                            cq.StatsOverlayCubeOb.active = false;
                            cq.StatsMonkeyOb.active = false;
                            cq.StatsGiraffeOb.active = false;
                            cq.StatsGiraffeBodyOb.active = false;
                            cq.StatsLionessOb.active = false;
                            cq.StatsLionessBodyOb.active = false;
                            cq.StatsZebraOb.active = false;
                            cq.StatsZebraBodyOb.active = false;
                            cq.StatsRhinoOb.active = false;
                            cq.StatsRhinoBodyOb.active = false;
                            cq.StatsElephantOb.active = false;
                            cq.StatsElephantBodyOb.active = false;
                            cq.StatsBabyElephantOb.active = false;
                            cq.StatsBabyElephantBodyOb.active = false;
                            cq.StatsNoTsElephantOb.active = false;
                            cq.StatsNoTsElephantBodyOb.active = false;
                            cq.StatsCrocOb.active = false;
                            cq.StatsCrocBodyOb.active = false;
                            cq.StatsWildeBeastOb.active = false;
                            cq.StatsWildeBeastBodyOb.active = false;
                            cq.StatsDoveOb.active = false;
                            cq.StatsDoveChildOb.active = false;
                            cq.StatsMeerCatOb.active = false;
                            cq.StatsMeerCatBodyOb.active = false;
                            cq.StatsMeerCatLegsOb.active = false;
                            cq.StatsReedBuckOb.active = false;
                            cq.StatsReedBuckBodyOb.active = false;
                            cq.StatsJeepOb.active = true;
                            if (cq.VarControlsGyro != 1)
                            {
                                cq.JoystickOuterImage.enabled = true;
                                cq.JoystickImage.enabled = true;
                            }
                            if (cq.ArrowsOn)
                            {
                                cq.ArrowLeftImage.enabled = true;
                                cq.ArrowRightImage.enabled = true;
                            }
                            cq.ScopeButtonImage.enabled = true;
                            cq.ScopeImage.enabled = true;
                            cq.ScopeZoomImage.enabled = true;
                            if (cq.GunUnlocked)
                            {
                                cq.ScopeGunAreaImage.enabled = true;
                                if (cq.GunType == 1)
                                    cq.ScopeGunImage.enabled = true;
                                else
                                {
                                    cq.ScopeElephantGunImage.enabled = true;
                                    cq.ScopeBulletsImage.enabled = true;
                                    cq.ScopeBulletsNo.enabled = true;
                                }
                            }
                            if (cq.HuntTypeDrive)
                            {
                                cq.FireButtonBigImage.enabled = true;
                                cq.BrakeButtonImage.enabled = false;
                                cq.JeepAnimation[cq.JeepAnimation.clip.name].speed = 0.7f;
                            }
                            if (cq.HuntTypeHunt || cq.HuntTypeExplore)
                            {
                                cq.FireButtonImage.enabled = true;
                                // In single player the jeep resumes its saved speed. In
                                // multiplayer the jeep speed is not restored here.
                                if (cq.MultiplayerGame)
                                {
                                    if (cq.MPTypePassenger)
                                    {
                                        if (cq.MPDriverDroppedOut)
                                            cq.BrakeButtonImage.enabled = true;
                                    }
                                    else
                                        cq.BrakeButtonImage.enabled = true;
                                }
                                else
                                {
                                    cq.BrakeButtonImage.enabled = true;
                                    cq.JeepAnimation[cq.JeepAnimation.clip.name].speed = cq.PauseJeepSpeed;
                                }
                            }
                            cq.AnimalSpeed = 1;
                            cq.PauseAnimalAnimations();
                            cq.BirdFlightAni[0][cq.BirdFlightAni[0].clip.name].speed = 0.45f;
                            if (!cq.CrocDead[0])
                                cq.CrocAnimation[0]["CrocIdle"].speed = 0.3f;
                            cq.iLoop = 0;
                            while (cq.iLoop < 9)
                            {
                                if (!cq.ZebraDead[cq.iLoop])
                                    cq.ZebraAniState[cq.iLoop].speed = cq.ZebraSpeed[cq.iLoop];
                                if (!cq.WildebeastDead[cq.iLoop])
                                    cq.WildebeastAniState[cq.iLoop].speed = cq.WildebeastSpeed[cq.iLoop];
                                cq.iLoop = checked(cq.iLoop + 1);
                            }
                            cq.iLoop = 0;
                            while (cq.iLoop < 4)
                            {
                                if (!cq.RhinoDead[cq.iLoop])
                                    cq.RhinoAniState[cq.iLoop].speed = cq.RhinoSpeed[cq.iLoop];
                                if (!cq.ElephantDead[cq.iLoop])
                                    cq.ElephantAniState[cq.iLoop].speed = cq.ElephantSpeed[cq.iLoop];
                                if (!cq.GiraffeDead[cq.iLoop])
                                    cq.GiraffeAniState[cq.iLoop].speed = cq.GiraffeSpeed[cq.iLoop];
                                cq.iLoop = checked(cq.iLoop + 1);
                            }
                            cq.iLoop = 0;
                            while (cq.iLoop < 5)
                            {
                                if (!cq.LionessDead[cq.iLoop])
                                    cq.LionessAniState[cq.iLoop].speed = cq.LionessSpeed[cq.iLoop];
                                if (!cq.ReedBuckDead[cq.iLoop])
                                    cq.ReedBuckAniState[cq.iLoop].speed = cq.ReedBuckSpeed[cq.iLoop];
                                cq.iLoop = checked(cq.iLoop + 1);
                            }
                            if (!cq.ReedBuckDead[5])
                                cq.ReedBuckAniState[5].speed = cq.ReedBuckSpeed[5];
                            // Clearing the hit flag means the next shot starts fresh.
                            cq.HitSomething = false;
                            cq.ButtonSound.Play();
                        }
                    }
                    else if (cq.InPause)
                    {
                        // Each pause button greys itself to 0.75 as a pressed look, records where
                        // to go, and starts the OutPause transition. Touches are blocked until
                        // OutPauseWait runs its course.
                        if (cq.ResumeImage.HitTest(cq.IphoneTouchPos))
                        {
                            cq.ResumeImage.color = new Color(0.75f, 0.75f, 0.75f);
                            cq.GoingResume = true;
                            cq.InPause = false;
                            cq.OutPause = true;
                            cq.OutPauseWait = 0;
                            cq.ButtonSound.Play();
                        }
                        else if (cq.ControlsImage.HitTest(cq.IphoneTouchPos))
                        {
                            cq.ControlsImage.color = new Color(0.75f, 0.75f, 0.75f);
                            cq.GoingControls = true;
                            cq.InPause = false;
                            cq.OutPause = true;
                            cq.OutPauseWait = 0;
                            cq.ButtonSound.Play();
                        }
                        else if (cq.QuitImage.HitTest(cq.IphoneTouchPos))
                        {
                            cq.QuitImage.color = new Color(0.75f, 0.75f, 0.75f);
                            cq.GoingQuit = true;
                            cq.InPause = false;
                            cq.OutPause = true;
                            cq.OutPauseWait = 0;
                            cq.ButtonSound.Play();
                        }
                    }
                    else if (!cq.HuntTypeDrive && cq.BrakeButtonImage.HitTest(cq.IphoneTouchPos))
                    {
                        // A passenger cannot control the jeep while the driver is still connected.
                        if (cq.MultiplayerGame && cq.MPTypePassenger && !cq.MPDriverDroppedOut)
                            return false;
                        // In tap-to-move mode each press toggles between moving and stopped. In
                        // hold mode a press only ever starts the jeep.
                        if (cq.VarControlsTaptoMove != 0)
                        {
                            if (cq.JeepSpeeding)
                                cq.JeepSpeeding = false;
                            else
                            {
                                cq.JeepSpeeding = true;
                                cq.JeepEngineStartVal = 0;
                                // Below a speed of 0.03 the jeep is treated as stopped and plays
                                // the start sound; otherwise it plays a rev.
                                if (!(cq.JeepSpeedVal >= 0.03f))
                                    cq.JeepStartSound.Play();
                                else
                                    cq.JeepRevSound.Play();
                            }
                        }
                        else
                        {
                            cq.JeepSpeeding = true;
                            cq.JeepEngineStartVal = 0;
                            if (!(cq.JeepSpeedVal >= 0.03f))
                                cq.JeepStartSound.Play();
                            else
                                cq.JeepRevSound.Play();
                        }
                        // The driver's go or stop state is broadcast as "1" or "0" so the other
                        // players' jeeps match it.
                        if (cq.MultiplayerGame && !cq.MPDriverDroppedOut)
                        {
                            if (cq.JeepSpeeding)
                                GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", "JeepSpeed", "1", true);
                            else
                                GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", "JeepSpeed", "0", true);
                        }
                    }
                    else if (cq.ArrowLeftImage.enabled && cq.ArrowLeftImage.HitTest(cq.IphoneTouchPos))
                    {
                        if (cq.MultiplayerGame && cq.MPTypePassenger && !cq.MPDriverDroppedOut)
                            return false;
                        cq.ButtonSound.Play();
                        // The arrows are hidden once a direction is chosen, so only one turn is
                        // taken per crossroads.
                        cq.ArrowsTurnOff();
                        cq.iLoop = 1;
                        // Path stages 1 to 8 are scanned; index 0 is never used as a crossroads.
                        // Every active stage gets the left turn and is cleared.
                        for (; cq.iLoop < 9; cq.iLoop = checked(cq.iLoop + 1))
                            if (cq.JeepPathStage[cq.iLoop])
                            {
                                cq.JeepCrossRoadsLeft[cq.iLoop] = true;
                                cq.JeepPathStage[cq.iLoop] = false;
                            }
                        if (cq.MultiplayerGame)
                            GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", "Arrows", "1", true);
                    }
                    else if (cq.ArrowRightImage.enabled && cq.ArrowRightImage.HitTest(cq.IphoneTouchPos))
                    {
                        if (cq.MultiplayerGame && cq.MPTypePassenger && !cq.MPDriverDroppedOut)
                            return false;
                        cq.ButtonSound.Play();
                        cq.ArrowsTurnOff();
                        cq.iLoop = 1;
                        for (; cq.iLoop < 9; cq.iLoop = checked(cq.iLoop + 1))
                            if (cq.JeepPathStage[cq.iLoop])
                            {
                                cq.JeepCrossRoadsRight[cq.iLoop] = true;
                                cq.JeepPathStage[cq.iLoop] = false;
                            }
                        if (cq.MultiplayerGame)
                            GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", "Arrows", "2", true);
                    }
                    else if (cq.GunScreen)
                    {
                        if (cq.GunRiffleAreaImage.HitTest(cq.IphoneTouchPos))
                        {
                            cq.GunScreen = false;
                            cq.ScopeGunAreaImage.enabled = true;
                            cq.GunRiffleAreaImage.enabled = false;
                            cq.GunElephantAreaImage.enabled = false;
                            cq.GunType = 1;
                            cq.ScopeElephantGunImage.enabled = false;
                            cq.ScopeGunImage.enabled = true;
                            cq.GunOverlayImage.active = false;
                            cq.GunRiffleName.enabled = false;
                            cq.GunElephantName.enabled = false;
                            cq.GunElephantBulletsAm.enabled = false;
                            cq.GunBoxLeftObj.active = false;
                            cq.GunBoxRightObj.active = false;
                            cq.GunRiffleObj.active = false;
                            cq.GunElephantObj.active = false;
                            cq.GunRiffleAniObj.active = false;
                            cq.GunElephantAniObj.active = false;
                            cq.ScopeImage.enabled = true;
                            cq.ScopeZoomImage.enabled = true;
                            cq.TouchZoomImage.enabled = true;
                            if (cq.HuntTypeDrive)
                                cq.FireButtonBigImage.enabled = true;
                            if (cq.HuntTypeHunt || cq.HuntTypeExplore)
                                cq.FireButtonImage.enabled = true;
                            cq.ScopeButtonImage.enabled = true;
                            // Going back to the scope restores the zoom that was dropped to 45
                            // while the gun screen was open.
                            cq.OurCamera.fieldOfView = cq.ZoomLength;
                            cq.CameraSkyBox.fieldOfView = cq.ZoomLength;
                            cq.ButtonSound.Play();
                        }
                        // The elephant gun can only be chosen while it has bullets left.
                        if (cq.GunElephantAreaImage.HitTest(cq.IphoneTouchPos) && cq.GunElphantBullets > 0)
                        {
                            cq.GunScreen = false;
                            cq.ScopeGunAreaImage.enabled = true;
                            cq.GunRiffleAreaImage.enabled = false;
                            cq.GunElephantAreaImage.enabled = false;
                            cq.GunType = 2;
                            cq.ScopeElephantGunImage.enabled = true;
                            cq.ScopeGunImage.enabled = false;
                            cq.GunOverlayImage.active = false;
                            cq.GunRiffleName.enabled = false;
                            cq.GunElephantName.enabled = false;
                            cq.ScopeBulletsImage.enabled = true;
                            cq.ScopeBulletsNo.enabled = true;
                            cq.GunElephantBulletsAm.enabled = false;
                            cq.GunBoxLeftObj.active = false;
                            cq.GunBoxRightObj.active = false;
                            cq.GunRiffleObj.active = false;
                            cq.GunElephantObj.active = false;
                            cq.GunRiffleAniObj.active = false;
                            cq.GunElephantAniObj.active = false;
                            cq.ScopeImage.enabled = true;
                            cq.ScopeZoomImage.enabled = true;
                            cq.TouchZoomImage.enabled = true;
                            if (cq.HuntTypeDrive)
                                cq.FireButtonBigImage.enabled = true;
                            if (cq.HuntTypeHunt || cq.HuntTypeExplore)
                                cq.FireButtonImage.enabled = true;
                            cq.ScopeButtonImage.enabled = true;
                            if (cq.GunUnlocked)
                            {
                                cq.ScopeGunAreaImage.enabled = true;
                                if (cq.GunType == 1)
                                    cq.ScopeGunImage.enabled = true;
                                else
                                {
                                    cq.ScopeElephantGunImage.enabled = true;
                                    cq.ScopeBulletsImage.enabled = true;
                                    cq.ScopeBulletsNo.enabled = true;
                                }
                            }
                            cq.OurCamera.fieldOfView = cq.ZoomLength;
                            cq.CameraSkyBox.fieldOfView = cq.ZoomLength;
                            cq.ButtonSound.Play();
                        }
                        // Any tap outside the brake and joystick closes the gun screen and keeps
                        // the current gun.
                        if (!cq.BrakeButtonImage.HitTest(cq.IphoneTouchPos) && !cq.JoystickImage.HitTest(cq.IphoneTouchPos))
                        {
                            cq.GunScreen = false;
                            cq.ScopeGunAreaImage.enabled = true;
                            cq.GunRiffleAreaImage.enabled = false;
                            cq.GunElephantAreaImage.enabled = false;
                            cq.GunOverlayImage.active = false;
                            cq.GunRiffleName.enabled = false;
                            cq.GunElephantName.enabled = false;
                            if (cq.GunType == 2)
                            {
                                cq.ScopeBulletsImage.enabled = true;
                                cq.ScopeBulletsNo.enabled = true;
                            }
                            cq.GunElephantBulletsAm.enabled = false;
                            cq.GunBoxLeftObj.active = false;
                            cq.GunBoxRightObj.active = false;
                            cq.GunRiffleObj.active = false;
                            cq.GunElephantObj.active = false;
                            cq.GunRiffleAniObj.active = false;
                            cq.GunElephantAniObj.active = false;
                            cq.ScopeImage.enabled = true;
                            cq.ScopeZoomImage.enabled = true;
                            cq.TouchZoomImage.enabled = true;
                            if (cq.HuntTypeDrive)
                                cq.FireButtonBigImage.enabled = true;
                            if (cq.HuntTypeHunt || cq.HuntTypeExplore)
                                cq.FireButtonImage.enabled = true;
                            cq.ScopeButtonImage.enabled = true;
                            if (cq.GunType == 1)
                                cq.ScopeGunImage.enabled = true;
                            else
                                cq.ScopeElephantGunImage.enabled = true;
                            cq.OurCamera.fieldOfView = cq.ZoomLength;
                            cq.CameraSkyBox.fieldOfView = cq.ZoomLength;
                            cq.ButtonSound.Play();
                        }
                    }
                    else
                    {
                        // The gun chooser only opens from the scope while a gun icon is shown,
                        // which needs GunUnlocked.
                        if (cq.ScopeGunImage.enabled || cq.ScopeElephantGunImage.enabled)
                        {
                            if (cq.ScopeGunAreaImage.HitTest(cq.IphoneTouchPos))
                            {
                                cq.GunScreen = true;
                                cq.GunRiffleAreaImage.enabled = true;
                                cq.GunElephantAreaImage.enabled = true;
                                cq.ScopeGunImage.enabled = false;
                                cq.ScopeElephantGunImage.enabled = false;
                                cq.ScopeGunAreaImage.enabled = false;
                                cq.GunOverlayImage.active = true;
                                cq.ScopeBulletsImage.enabled = false;
                                cq.ScopeBulletsNo.enabled = false;
                                cq.GunRiffleName.enabled = true;
                                cq.GunElephantName.enabled = true;
                                cq.GunElephantBulletsAm.enabled = true;
                                cq.GunBoxLeftObj.active = true;
                                cq.GunBoxRightObj.active = true;
                                cq.GunRiffleObj.active = true;
                                cq.GunElephantObj.active = true;
                                cq.GunRiffleAniObj.active = true;
                                cq.GunElephantAniObj.active = true;
                                cq.ScopeImage.enabled = false;
                                cq.ScopeZoomImage.enabled = false;
                                cq.TouchZoomImage.enabled = false;
                                cq.FireButtonImage.enabled = false;
                                cq.FireButtonBigImage.enabled = false;
                                cq.ScopeButtonImage.enabled = false;
                                // The gun chooser uses the unzoomed 45 degree view.
                                cq.OurCamera.fieldOfView = 45;
                                cq.CameraSkyBox.fieldOfView = 45;
                                cq.ButtonSound.Play();
                                return false;
                            }
                        }
                        if (cq.FireButtonImage.enabled || cq.FireButtonBigImage.enabled)
                        {
                            if (cq.FireButtonImage.HitTest(cq.IphoneTouchPos) || cq.FireButtonBigImage.HitTest(cq.IphoneTouchPos))
                            {
                                // An elephant gun with no bullets left cannot fire.
                                if (cq.GunType == 2 && cq.GunElphantBullets == 0)
                                    return false;
                                // Shots are rate limited. Firing only happens once more than
                                // MinTimeBetweenPlays has passed since TimeSinceLastPlay. Taps
                                // that come too soon are swallowed but still return.
                                if (!(Time.time <= cq.MinTimeBetweenPlays + cq.TimeSinceLastPlay))
                                {
                                    if (cq.MultiplayerGame)
                                        GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", "PlayerFire", "1", true);
                                    // The bullet is deactivated, repositioned at the camera, and
                                    // then reactivated, so it restarts cleanly from the current
                                    // aim.
                                    cq.BulletObj.active = false;
                                    cq.BulletFiring = true;
                                    cq.BulletTransform.position = cq.CameraTransform.position;
                                    cq.BulletTransform.rotation = cq.CameraTransform.rotation;
                                    cq.BulletObj.active = true;
                                    cq.BulletPartRend.enabled = false;
                                    cq.DetectionObj.active = true;
                                    cq.BulletCameraObj.active = true;
                                    // During a shot the view switches to the bullet camera, which
                                    // starts at a 90 degree field of view.
                                    cq.CameraObj.active = false;
                                    cq.CameraGUI.enabled = false;
                                    cq.BulletPartRend.enabled = true;
                                    cq.BulletSpeed = 2;
                                    cq.BulletDistance = 0;
                                    cq.BulletHeight = 0;
                                    cq.BulletCamFieldView = 90;
                                    cq.BulletCamera.fieldOfView = cq.BulletCamFieldView;
                                    cq.BulletCamViewAm = 0;
                                    cq.BulletSlowMo = false;
                                    cq.Bullet60ImageObj.active = false;
                                    cq.BulletImageObj.active = false;
                                    if (cq.GunType == 2)
                                        cq.Bullet60ImageObj.active = true;
                                    else
                                        cq.BulletImageObj.active = true;
                                    cq.ZoomSound.Stop();
                                    cq.ZoomSfx = false;
                                    if (cq.GunType == 2)
                                    {
                                        // The elephant gun plays the same fire sound at a lower
                                        // pitch.
                                        cq.FireSound.pitch = 0.9f;
                                        cq.FireSound.Play();
                                    }
                                    else
                                    {
                                        cq.FireSound.pitch = 1;
                                        cq.FireSound.Play();
                                    }
                                    cq.FireButtonImage.enabled = false;
                                    cq.FireButtonBigImage.enabled = false;
                                    cq.TimeSinceLastPlay = Time.time;
                                    if (cq.GunType == 2)
                                    {
                                        // Ammo never goes below zero. The new count is saved right
                                        // away, so a spent round stays spent after a restart.
                                        if (cq.GunElphantBullets > 0)
                                        {
                                            cq.GunElphantBullets = checked(cq.GunElphantBullets - 1);
                                            PlayerPrefs.SetInt("GunElphantBullets", cq.GunElphantBullets);
                                        }
                                        cq.GunElephantBulletsAm.text = "x " + cq.GunElphantBullets.ToString("f0");
                                        cq.ScopeBulletsNo.text = cq.GunElphantBullets.ToString("f0");
                                    }
                                    // The gyro is stopped while the bullet camera is in use.
                                    if (cq.VarControlsGyro == 1)
                                        DeviceMotionBinding.stop();
                                    cq.HitSomething = false;
                                }
                                return false;
                            }
                        }
                        if (cq.ScopeButtonImage.HitTest(cq.IphoneTouchPos))
                        {
                            if (!cq.DisplayScope)
                            {
                                cq.ScopeZooming = true;
                                cq.DisplayScope = true;
                                cq.ScopeImage.enabled = true;
                                cq.ScopeZoomImage.enabled = true;
                                if (cq.GunUnlocked)
                                {
                                    cq.ScopeGunAreaImage.enabled = true;
                                    if (cq.GunType == 1)
                                        cq.ScopeGunImage.enabled = true;
                                    else
                                    {
                                        cq.ScopeElephantGunImage.enabled = true;
                                        cq.ScopeBulletsImage.enabled = true;
                                        cq.ScopeBulletsNo.enabled = true;
                                    }
                                }
                                if (cq.HuntTypeDrive)
                                    cq.FireButtonBigImage.enabled = true;
                                if (cq.HuntTypeHunt || cq.HuntTypeExplore)
                                    cq.FireButtonImage.enabled = true;
                                // The touch-zoom strip is hidden while the scope is open; the
                                // scope's own zoom strip takes over.
                                cq.TouchZoomImage.enabled = false;
                                cq.OurCamera.fieldOfView = cq.ZoomLength;
                                cq.CameraSkyBox.fieldOfView = cq.ZoomLength;
                            }
                        }
                        else if (cq.TouchZoomImage.enabled && cq.TouchZoomImage.HitTest(cq.IphoneTouchPos) && !cq.ScopeButtonImage.HitTest(cq.IphoneTouchPos))
                        {
                            cq.ScopeZooming = true;
                            cq.DisplayScope = true;
                            cq.ScopeImage.enabled = true;
                            cq.ScopeZoomImage.enabled = true;
                            if (cq.GunUnlocked)
                            {
                                cq.ScopeGunAreaImage.enabled = true;
                                if (cq.GunType == 1)
                                    cq.ScopeGunImage.enabled = true;
                                else
                                {
                                    cq.ScopeElephantGunImage.enabled = true;
                                    cq.ScopeBulletsImage.enabled = true;
                                    cq.ScopeBulletsNo.enabled = true;
                                }
                            }
                            if (cq.HuntTypeDrive)
                                cq.FireButtonBigImage.enabled = true;
                            if (cq.HuntTypeHunt || cq.HuntTypeExplore)
                                cq.FireButtonImage.enabled = true;
                            cq.TouchZoomImage.enabled = false;
                            cq.OurCamera.fieldOfView = cq.ZoomLength;
                            cq.CameraSkyBox.fieldOfView = cq.ZoomLength;
                            if (cq.IphoneTouchPos.y > cq.ScopeButtonImage.pixelInset.y - 32 || !(cq.IphoneTouchPos.y >= cq.ScopeButtonImage.pixelInset.y - 32))
                            {
                                cq.ZoomTouch = true;
                                // Records where the zoom drag started so later moves can change
                                // the zoom relative to this point.
                                cq.ZoomTouchPo = cq.IphoneTouchPos.y;
                            }
                        }
                        else
                        {
                            if (cq.ScopeZoomImage.enabled && cq.ScopeZoomImage.HitTest(cq.IphoneTouchPos) && !cq.ScopeButtonImage.HitTest(cq.IphoneTouchPos))
                            {
                                if (!cq.DisplayScope)
                                {
                                    cq.ScopeZooming = true;
                                    cq.DisplayScope = true;
                                    cq.ScopeImage.enabled = true;
                                    cq.ScopeZoomImage.enabled = true;
                                    if (cq.HuntTypeDrive)
                                        cq.FireButtonBigImage.enabled = true;
                                    if (cq.HuntTypeHunt || cq.HuntTypeExplore)
                                        cq.FireButtonImage.enabled = true;
                                    if (cq.GunUnlocked)
                                    {
                                        cq.ScopeGunAreaImage.enabled = true;
                                        if (cq.GunType == 1)
                                            cq.ScopeGunImage.enabled = true;
                                        else
                                        {
                                            cq.ScopeElephantGunImage.enabled = true;
                                            cq.ScopeBulletsImage.enabled = true;
                                            cq.ScopeBulletsNo.enabled = true;
                                        }
                                    }
                                    cq.ScopeZoomImage.enabled = true;
                                    cq.TouchZoomImage.enabled = false;
                                    cq.OurCamera.fieldOfView = cq.ZoomLength;
                                    cq.CameraSkyBox.fieldOfView = cq.ZoomLength;
                                }
                                if (cq.IphoneTouchPos.y > cq.ScopeButtonImage.pixelInset.y - 32 || !(cq.IphoneTouchPos.y >= cq.ScopeButtonImage.pixelInset.y - 32))
                                {
                                    cq.ZoomTouch = true;
                                    cq.ZoomTouchPo = cq.IphoneTouchPos.y;
                                    return false;
                                }
                            }
                            // Tapping anywhere outside the brake and joystick while the scope is
                            // up closes it and returns to the 45 degree view. In gyro mode the
                            // gyro is reset so aiming starts level.
                            if (cq.ScopeImage.enabled && !cq.BrakeButtonImage.HitTest(cq.IphoneTouchPos) && !cq.JoystickImage.HitTest(cq.IphoneTouchPos))
                            {
                                cq.DisplayScope = false;
                                if (cq.VarControlsGyro == 1)
                                    DeviceMotionBinding.reset();
                                cq.ScopeImage.enabled = false;
                                cq.FireButtonImage.enabled = false;
                                cq.FireButtonBigImage.enabled = false;
                                cq.ScopeZoomImage.enabled = false;
                                cq.GunScreen = false;
                                cq.ScopeGunImage.enabled = false;
                                cq.ScopeElephantGunImage.enabled = false;
                                cq.ScopeGunAreaImage.enabled = false;
                                cq.ScopeBulletsImage.enabled = false;
                                cq.ScopeBulletsNo.enabled = false;
                                cq.TouchZoomImage.enabled = true;
                                cq.OurCamera.fieldOfView = 45;
                                cq.CameraSkyBox.fieldOfView = 45;
                                cq.ZoomTouch = false;
                            }
                            else if (cq.IphoneTapCount >= 2 && !cq.JoystickImage.HitTest(cq.IphoneTouchPos) && !cq.JoystickOuterImage.HitTest(cq.IphoneTouchPos))
                            {
                                cq.ButtonSound.Play();
                                cq.InPause = true;
                                cq.ZoomSound.Stop();
                                cq.JoyReset();
                                cq.FadeOutImage.enabled = false;
                                cq.ResumeImage.color = new Color(0.5f, 0.5f, 0.5f);
                                cq.ControlsImage.color = new Color(0.5f, 0.5f, 0.5f);
                                cq.QuitImage.color = new Color(0.5f, 0.5f, 0.5f);
                                cq.DarkOverlayObj.active = true;
                                cq.BorderImage.enabled = true;
                                cq.PauseBoxObj.active = true;
                                cq.PauseJeepSafariImage.enabled = true;
                                cq.ResumeImage.enabled = true;
                                cq.ControlsImage.enabled = true;
                                cq.QuitImage.enabled = true;
                                // In gyro mode the gyro is stopped. Otherwise the joystick is
                                // hidden.
                                if (cq.VarControlsGyro == 1)
                                    DeviceMotionBinding.stop();
                                else
                                {
                                    cq.JoystickOuterImage.enabled = false;
                                    cq.JoystickImage.enabled = false;
                                }
                                cq.FireButtonImage.enabled = false;
                                cq.FireButtonBigImage.enabled = false;
                                cq.BrakeButtonImage.enabled = false;
                                cq.ScopeButtonImage.enabled = false;
                                cq.ScopeZoomImage.enabled = false;
                                cq.TouchZoomImage.enabled = false;
                                cq.ScopeGunImage.enabled = false;
                                cq.ScopeElephantGunImage.enabled = false;
                                cq.ScopeGunAreaImage.enabled = false;
                                cq.ScopeBulletsImage.enabled = false;
                                cq.ScopeBulletsNo.enabled = false;
                                cq.GunRiffleAreaImage.enabled = false;
                                cq.GunElephantAreaImage.enabled = false;
                                cq.GunOverlayImage.active = false;
                                cq.GunRiffleName.enabled = false;
                                cq.GunElephantName.enabled = false;
                                cq.GunElephantBulletsAm.enabled = false;
                                cq.GunBoxLeftObj.active = false;
                                cq.GunBoxRightObj.active = false;
                                cq.GunRiffleObj.active = false;
                                cq.GunElephantObj.active = false;
                                cq.GunRiffleAniObj.active = false;
                                cq.GunElephantAniObj.active = false;
                                cq.ScopeImage.enabled = false;
                                // Saves the scope button height so it can be restored after the
                                // controls preview moves it.
                                cq.OldScopeButtonY = cq.ScopeButtonImage.pixelInset.y;
                                // Multiplayer cannot freeze the shared world, so only the menu is
                                // shown. The jeep and animals keep moving.
                                if (cq.MultiplayerGame)
                                    return false;
                                // Keeps the jeep's current speed so resuming can restore it, then
                                // freezes the jeep and its sounds.
                                cq.PauseJeepSpeed = cq.JeepSpeedVal;
                                cq.JeepAnimation[cq.JeepAnimation.clip.name].speed = 0;
                                cq.JeepMoveSound.Stop();
                                cq.JeepBridgeSound.Stop();
                                cq.ArrowLeftImage.enabled = false;
                                cq.ArrowRightImage.enabled = false;
                                cq.GreatShotImage.enabled = false;
                                cq.GreatOneMoreImage.enabled = false;
                                cq.GreatTwoMoreImage.enabled = false;
                                cq.iLoop = 0;
                                // The increment clause also clears the wildebeest dust and stops
                                // zebras and wildebeest, alongside the zebra dust set in the body.
                                for (; cq.iLoop < 9; cq.WildebeastDustObj[cq.iLoop].active = false , cq.ZebraAniState[cq.iLoop].speed = 0 , cq.WildebeastAniState[cq.iLoop].speed = 0 , cq.iLoop = checked(cq.iLoop + 1))
                                    cq.ZebraDustObj[cq.iLoop].active = false;
                                cq.AnimalSpeed = 0;
                                cq.PauseAnimalAnimations();
                                cq.iLoop = 0;
                                for (; cq.iLoop < 4; cq.ElephantAniState[cq.iLoop].speed = 0 , cq.GiraffeAniState[cq.iLoop].speed = 0 , cq.iLoop = checked(cq.iLoop + 1))
                                    cq.RhinoAniState[cq.iLoop].speed = 0;
                                cq.iLoop = 0;
                                for (; cq.iLoop < 5; cq.ReedBuckAniState[cq.iLoop].speed = 0 , cq.iLoop = checked(cq.iLoop + 1))
                                    cq.LionessAniState[cq.iLoop].speed = 0;
                                cq.ReedBuckAniState[5].speed = 0;
                            }
                            else
                                YieldDefault(1);
                        }
                    }
                }
                return false;
            }
        }
    }
}
