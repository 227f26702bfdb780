/*
 * Drives the title and menu screens each time it is called. It loops the background jeep
 * animation, blinks the touch-to-start prompt, runs whichever type or multiplayer sub-screen is
 * open, and routes each touch to a begin, end or swipe handler. It then either defers to the
 * trails screen or grows the trophy bars and applies a pending button press. A press switches
 * screens only after a short run of calls, by setting the mode flags and showing or hiding images.
 * Otherwise the call ends by updating the terrain, sliding the border animals into place and
 * advancing the fade.
 */
using UnityEngine;
public partial class SafariMainLoop : MonoBehaviour
{
    public virtual void MenuUpdate()
    {
        // AnimationState time is in seconds, so the menu jeep loop restarts once it has run 200
        // seconds, and the camera snaps back to the first menu pose.
        if (JeepAnimation[JeepAnimation.clip.name].time >= 200)
        {
            JeepAnimation[JeepAnimation.clip.name].time = 0;
            // A fresh fade-in starts on the loop only while no trails, trophies or controls screen
            // is showing.
            if (!InTrails && !InTrophies && !InControls && !InTrails) FadeInSetup();
            MenuCameraTrans.rotation = CameraMenu0Trans.rotation;
        }
        CheckCurveOn();
        // TouchToStartFlash counts calls while the start prompt is live: from 0 the image stays
        // hidden for counts 1 to 10 and shows for 11 to 20. At 21 the count resets to 0 and the
        // image hides again, so it blinks with a period of 21 calls.
        if (!StopStartToPress)
        {
            TouchToStartFlash++;
            if (TouchToStartFlash > 10) TouchToStartImage.enabled = true;
            if (TouchToStartFlash > 20)
            {
                TouchToStartFlash = 0;
                TouchToStartImage.enabled = false;
            }
        }
        // Cleared before the touches are read, so a value from an earlier call does not carry into
        // this call's touch handling.
        NoSwipe = false;
        if (MenuTypeScreen) MenuTypeScreenUpdate();
        if (MPTypeScreen) MPTypeScreenUpdate();
        if (MPConnectScreen) MPConnectScreenUpdate();
        // Brings the multiplayer button back when the bare main menu is up with single play
        // visible, the build is not Android, and Game Center is available with an authenticated
        // player. This covers a sign-in that finishes after the menu appeared.
        if (!MenuTypeScreen && !MPTypeScreen && !MPConnectScreen && InMainMenu && MenuSinglePlayImage.enabled && !MenuMultiplayerImage.enabled && !AndroidVersion && GameCenterBinding.isGameCenterAvailable() && GameCenterBinding.isPlayerAuthenticated()) MenuMultiplayerImage.enabled = true;
        if (Input.touchCount > 0)
        {
            // Each touch overwrites the shared position, finger id and tap-count fields before its
            // phase handler runs, so after the loop they hold the last touch. Stationary and
            // cancelled touches call no handler.
            for (var touchIndex = 0; touchIndex < Input.touchCount; touchIndex++)
            {
                var touch = Input.GetTouch(touchIndex);
                IphoneTouchPos = touch.position;
                FingerId = touch.fingerId;
                IphoneTapCount = touch.tapCount;
                if (touch.phase == TouchPhase.Began) MenuIphoneTouched();
                if (touch.phase == TouchPhase.Ended) MenuIphoneTouchEnd();
                if (touch.phase == TouchPhase.Moved) MenuIphoneTouchSwipe();
            }
        }
        // The trails screen has its own update, so while it is open none of the code below runs,
        // including the button dispatch and FadeIn.
        if (InTrails) MenuInTrailsUpdate();
        else
        {
            if (InTrophies)
            {
                // Each trophy bar's z scale grows by 0.00125 per call while under 0.0195. Opening
                // the trophies screen resets the bars to 0, so each needs 16 calls: after 15 steps
                // it is 0.01875, and the last step lands on 0.02.
                if (TrophyTopBlueTransform.localScale.z < .0195f)
                {
                    var topScale = TrophyTopBlueTransform.localScale;
                    topScale.z = TrophyTopBlueTransform.localScale.z + .00125f;
                    TrophyTopBlueTransform.localScale = topScale;
                }
                if (TrophyMidBlueTransform.localScale.z < .0195f)
                {
                    var midScale = TrophyMidBlueTransform.localScale;
                    midScale.z = TrophyMidBlueTransform.localScale.z + .00125f;
                    TrophyMidBlueTransform.localScale = midScale;
                }
                if (TrophyBotBlueTransform.localScale.z < .0195f)
                {
                    var botScale = TrophyBotBlueTransform.localScale;
                    botScale.z = TrophyBotBlueTransform.localScale.z + .00125f;
                    TrophyBotBlueTransform.localScale = botScale;
                }
            }
            // InButtonWait counts calls while a press is pending, and the screen switch happens
            // once it exceeds 7. The checks run in a fixed order: controls, trails, trophies, main
            // menu, then game type. Only the first flag that is set is acted on. That branch
            // clears its flags and returns early, skipping the terrain, border and fade steps for
            // that call. If no flag is set, InButtonPress stays true.
            if (InButtonPress)
            {
                InButtonWait++;
                if (InButtonWait > 7)
                {
                    if (InControlsPress)
                    {
                        // Opening the controls screen hides every main-menu image and the coin
                        // display, then shows the return curve and the controls widgets.
                        FadeInSetup();
                        InControls = true;
                        BorderImage.enabled = false;
                        BorderGiraffeImage.enabled = false;
                        BorderRhinoImage.enabled = false;
                        BorderMonkeyImage.enabled = false;
                        TitleScopeImage.enabled = false;
                        MenuSinglePlayImage.enabled = false;
                        MenuMultiplayerImage.enabled = false;
                        MenuTypeHuntImage.enabled = false;
                        MenuTypeDriveImage.enabled = false;
                        MenuTypeExploreImage.enabled = false;
                        MPPassengerImage.enabled = false;
                        MPCoDriverImage.enabled = false;
                        MenuSingleHeaderImage.enabled = false;
                        MenuMultiplayerHdImage.enabled = false;
                        MenuControlsImage.enabled = false;
                        MenuTrophiesImage.enabled = false;
                        MenuTrailsImage.enabled = false;
                        CollectCointText.enabled = false;
                        CollectCointGUI.enabled = false;
                        CollectUseCoins.enabled = false;
                        ReturnCurveImage.enabled = true;
                        ShowReturnCurve = true;
                        ControlsBorderImage.enabled = true;
                        ControlsTaptoMoveArea.enabled = true;
                        // With VarControlsTaptoMove at 0 the hold-down labels show; any other
                        // value shows the tap-to-move and tap-to-stop labels instead.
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
                        // With VarControlsGyro at 0 the joystick, its ball and the invert-Y toggle
                        // show, and the toggle reads on only when VarControlsInvertYOn is 1. Any
                        // other value shows the gyro image and hides the joystick, leaving the
                        // invert-Y images as they were.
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
                        // The left and right arrows show only when ControlsCanHaveGyro is set.
                        if (ControlsCanHaveGyro)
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
                        InButtonPress = false;
                        InControlsPress = false;
                        return;
                    }
                    // Opening trails hides the menu images and turns off the stats jeep and main
                    // camera in favour of the trails camera. Leaderboard setup runs before the
                    // trails objects appear, and LeaderBoardsUpdate runs after they are shown.
                    if (InTrailsPress)
                    {
                        InTrails = true;
                        FadeInSetup();
                        BorderImage.enabled = false;
                        BorderGiraffeImage.enabled = false;
                        BorderRhinoImage.enabled = false;
                        BorderMonkeyImage.enabled = false;
                        TitleScopeImage.enabled = false;
                        MenuSinglePlayImage.enabled = false;
                        MenuMultiplayerImage.enabled = false;
                        MenuTypeHuntImage.enabled = false;
                        MenuTypeDriveImage.enabled = false;
                        MenuTypeExploreImage.enabled = false;
                        MenuSingleHeaderImage.enabled = false;
                        MenuMultiplayerHdImage.enabled = false;
                        MPPassengerImage.enabled = false;
                        MPCoDriverImage.enabled = false;
                        MenuControlsImage.enabled = false;
                        MenuTrophiesImage.enabled = false;
                        MenuTrailsImage.enabled = false;
                        CollectCointText.enabled = false;
                        CollectCointGUI.enabled = false;
                        CollectUseCoins.enabled = false;
                        MenuOverlayImage.enabled = false;
                        SubmitLeaderBoardSetUp();
                        StatsJeepOb.active = false;
                        CameraObj.active = false;
                        TrailBoxShrink = false;
                        // The willow object is left off in low-grade games.
                        if (!LowGradeGame) TrailsWillowObj.active = true;
                        TrailsCameraObj.active = true;
                        // The lens flare is dimmed to 0 for trails, while the trophies branch sets
                        // it to 1.
                        LightLensFlare.brightness = 0;
                        TrailsBorder.active = true;
                        TrailsOverlay.active = true;
                        TrailsBox.active = true;
                        TrailsEmblemObj.active = true;
                        // The 19 trails animals use indices 0 to 18; each has a head and a body
                        // object switched on together.
                        for (iLoop = 0; iLoop < 19; iLoop++)
                        {
                            TrailsAnimalObj[iLoop].active = true;
                            TrailsAnimalBodyObj[iLoop].active = true;
                        }
                        // The trails box starts at zero depth with TrailBoxShrink cleared.
                        var trailsScale = TrailsBoxTransform.localScale;
                        trailsScale.z = 0;
                        TrailsBoxTransform.localScale = trailsScale;
                        TrailsRankedNo.enabled = true;
                        TrailsRankedGUI.enabled = true;
                        LeaderBoardsUpdate();
                        InButtonPress = false;
                        InTrailsPress = false;
                        return;
                    }
                    // Opening trophies hides the menu images, shows the return curve and zeroes
                    // the three blue bars. The trophy branch of the loop above then grows those
                    // bars back.
                    if (InTrophiesPress)
                    {
                        InTrophies = true;
                        FadeInSetup();
                        BorderImage.enabled = false;
                        BorderGiraffeImage.enabled = false;
                        BorderRhinoImage.enabled = false;
                        BorderMonkeyImage.enabled = false;
                        TitleScopeImage.enabled = false;
                        MenuSinglePlayImage.enabled = false;
                        MenuMultiplayerImage.enabled = false;
                        MenuTypeHuntImage.enabled = false;
                        MenuTypeDriveImage.enabled = false;
                        MenuTypeExploreImage.enabled = false;
                        MenuSingleHeaderImage.enabled = false;
                        MenuMultiplayerHdImage.enabled = false;
                        MPPassengerImage.enabled = false;
                        MPCoDriverImage.enabled = false;
                        MenuControlsImage.enabled = false;
                        MenuTrophiesImage.enabled = false;
                        MenuTrailsImage.enabled = false;
                        CollectCointText.enabled = false;
                        CollectCointGUI.enabled = false;
                        CollectUseCoins.enabled = false;
                        MenuOverlayImage.enabled = false;
                        ReturnCurveImage.enabled = true;
                        LightLensFlare.brightness = 1;
                        TrailBoxShrink = false;
                        var topBoxScale = TrophyTopBlueTransform.localScale;
                        topBoxScale.z = 0;
                        TrophyTopBlueTransform.localScale = topBoxScale;
                        var midBoxScale = TrophyMidBlueTransform.localScale;
                        midBoxScale.z = 0;
                        TrophyMidBlueTransform.localScale = midBoxScale;
                        var botBoxScale = TrophyBotBlueTransform.localScale;
                        botBoxScale.z = 0;
                        TrophyBotBlueTransform.localScale = botBoxScale;
                        TrophyTopBlueBox.active = true;
                        TrophyMidBlueBox.active = true;
                        TrophyBotBlueBox.active = true;
                        TrophyBorder.active = true;
                        TrophyOverlay.active = true;
                        // Emblems use indices 1 to 11, and index 0 is not touched. An unlocked
                        // emblem shows its animal and body and hides the locked pair, while a
                        // locked one does the reverse.
                        for (iLoop = 1; iLoop < 12; iLoop++)
                        {
                            EmblemObj[iLoop].active = true;
                            if (TrophyEmblemUnlocked[iLoop])
                            {
                                EmblemAnimalObj[iLoop].active = true;
                                EmblemAnimalBodyObj[iLoop].active = true;
                                EmblemAnimalLockedObj[iLoop].active = false;
                                EmblemAnimalLockedBodyObj[iLoop].active = false;
                            }
                            else
                            {
                                EmblemAnimalLockedObj[iLoop].active = true;
                                EmblemAnimalLockedBodyObj[iLoop].active = true;
                                EmblemAnimalObj[iLoop].active = false;
                                EmblemAnimalBodyObj[iLoop].active = false;
                            }
                        }
                        // Both croc idle animations play at 0.3 speed.
                        TrophyCrocAnimation["CrocIdle"].speed = .3f;
                        TrophyCrocLockedAnimation["CrocIdle"].speed = .3f;
                        // Locked emblems 1 to 7 show a count text, and locked emblems 8 to 11 show
                        // a gate cross instead.
                        for (iLoop = 1; iLoop < 8; iLoop++) if (!TrophyEmblemUnlocked[iLoop]) TrophyEmblemCountText[iLoop].enabled = true;
                        for (iLoop = 8; iLoop < 12; iLoop++) if (!TrophyEmblemUnlocked[iLoop]) TrophyEmblemGateCross[iLoop].enabled = true;
                        InButtonPress = false;
                        InTrophiesPress = false;
                        return;
                    }
                    // Returning to the main menu hides the touch-to-start prompt and the main
                    // control object, then shows the menu buttons.
                    if (InMainMenuPress)
                    {
                        InMainMenu = true;
                        FadeInSetup();
                        TouchToStartImage.enabled = false;
                        MainControlObj.active = false;
                        MenuSinglePlayImage.enabled = true;
                        MenuMultiplayerImage.enabled = true;
                        // Multiplayer is enabled first and then hidden again unless Game Center is
                        // available and the player is authenticated.
                        if (!GameCenterBinding.isGameCenterAvailable() || !GameCenterBinding.isPlayerAuthenticated()) MenuMultiplayerImage.enabled = false;
                        MenuControlsImage.enabled = true;
                        MenuTrophiesImage.enabled = true;
                        MenuTrailsImage.enabled = true;
                        // Android builds hide both the trails and the multiplayer buttons,
                        // whatever the Game Center state.
                        if (AndroidVersion)
                        {
                            MenuTrailsImage.enabled = false;
                            MenuMultiplayerImage.enabled = false;
                        }
                        MenuOverlayImage.enabled = true;
                        InButtonPress = false;
                        InMainMenuPress = false;
                        return;
                    }
                    // Choosing a game type swaps the single and multiplayer buttons for the hunt,
                    // drive and explore choices. GameTypeHunt picks the single-play header;
                    // otherwise the multiplayer header shows.
                    if (GameTypeChoosen)
                    {
                        MenuTypeScreen = true;
                        FadeInSetup();
                        MenuSinglePlayImage.enabled = false;
                        MenuMultiplayerImage.enabled = false;
                        MenuTypeHuntImage.enabled = true;
                        MenuTypeDriveImage.enabled = true;
                        MenuTypeExploreImage.enabled = true;
                        ReturnCurveImage.enabled = true;
                        if (GameTypeHunt) MenuSingleHeaderImage.enabled = true;
                        else MenuMultiplayerHdImage.enabled = true;
                        InButtonPress = false;
                        GameTypeChoosen = false;
                        return;
                    }
                }
            }
            MenuTerrainUpdate();
            // The giraffe border slides left 0.5 pixels per call until its right edge fits inside
            // OurScreenWidth. For example, with a 1024 width and a 200-wide image starting at x
            // 1024, it stops at 824 after 400 calls.
            if (BorderGiraffeImage.pixelInset.x > OurScreenWidth - BorderGiraffeImage.pixelInset.width)
            {
                var giraffeInset = BorderGiraffeImage.pixelInset;
                giraffeInset.x = BorderGiraffeImage.pixelInset.x - .5f;
                BorderGiraffeImage.pixelInset = giraffeInset;
            }
            // The rhino border slides right 0.5 pixels per call until its x reaches 0, so it stops
            // flush with the left edge.
            if (BorderRhinoImage.pixelInset.x < 0)
            {
                var rhinoInset = BorderRhinoImage.pixelInset;
                rhinoInset.x = BorderRhinoImage.pixelInset.x + .5f;
                BorderRhinoImage.pixelInset = rhinoInset;
            }
            // The monkey border moves down 0.5 pixels per call until its top edge fits inside
            // OurScreenHeight.
            if (BorderMonkeyImage.pixelInset.y > OurScreenHeight - BorderMonkeyImage.pixelInset.height)
            {
                var monkeyInset = BorderMonkeyImage.pixelInset;
                monkeyInset.y = BorderMonkeyImage.pixelInset.y - .5f;
                BorderMonkeyImage.pixelInset = monkeyInset;
            }
            // The fade advances once per call on every path that reaches the end of the method.
            FadeIn();
        }
    }
}
