/*
 * Routes per-frame input for the safari game. Update first waits out the frame time, then runs
 * KeysUpdate for keyboard and mouse. After that it either hands the frame to the menu, or sends
 * each touch by phase to IphoneTouched, IphoneTouchEnd or IphoneTouchSwipe and then drives the
 * game's per-frame updates. The handlers share state through fields rather than parameters: the
 * current touch is written into IphoneTouchPos and FingerId before each dispatch, and flags such
 * as MenuScreen, InPause, DisplayScope, GunScreen, ZoomTouch and BulletFiring decide which branch
 * a key or touch reaches. Firing a bullet, opening the scope and taking a crossroads turn are each
 * coded in several places with the same field writes, so a change to one path usually has to be
 * copied to the others.
 */
using UnityEngine;

public partial class SafariMainLoop : MonoBehaviour
{
    public virtual void MenuIphoneTouchEnd()
    {
    }

    /// <summary>
    /// Handles a finger drag on two menu screens. On the controls screen it moves a sensitivity
    /// marker and saves it; on the trails screen it moves a vertical slider, sets TrailStNo from it
    /// and calls LeaderBoardsUpdate. IphoneTouchSwipe calls it for both screens, and it reads the
    /// drag position from IphoneTouchPos, which Update has already set to the moving touch.
    /// </summary>
    public virtual void MenuIphoneTouchSwipe()
    {
        if (InControls)
        {
            // Only drags above 250 scaled units move the marker. TScreenX and TScreenY multiply
            // the base layout coordinates here, as in every "n * TScreen" product in this file.
            if (IphoneTouchPos.y > 250 * TScreenY)
            {
                ControlsMarkX = (int)IphoneTouchPos.x;

                // The marker x is clamped to the track from 208 to 317 scaled units before the
                // sensitivity is derived from it.
                ControlsMarkX = (int)Mathf.Clamp(ControlsMarkX, 208 * TScreenX, 317 * TScreenX);
                // Sensitivity grows linearly with the marker position. With TScreenX 1, the left
                // end 208 gives (208 - 185) * 0.01333333 ≈ 0.31 and the right end 317 gives 132 *
                // 0.01333333 ≈ 1.76. The factor 0.01333333 is not scaled, so with a larger
                // TScreenX the same marker place yields a proportionally larger value.
                ControlsSense = ((ControlsMarkX - (185 * TScreenX)) * 0.01333333f);

                Rect markInset = ControlsMark.pixelInset;
                markInset.x = ControlsMarkX;
                ControlsMark.pixelInset = markInset;
                // Persists the marker's scaled screen x, the value written into the inset, rather
                // than ControlsSense itself.
                PlayerPrefs.SetInt("ControlsMarkX", ControlsMarkX);
            }
        }
        else {
            // While TrailBoxShrink is set, drags on the trails screen are ignored.
            if (TrailBoxShrink) { return; }
            if (InTrails)
            {
                // Both branches produce OldHighScoreSliderY plus the vertical distance from
                // IphoneTouchY to the finger. For example, Old 100 and IphoneTouchY 150 give 130
                // for a finger at 180 and 70 for a finger at 120.
                if (IphoneTouchPos.y > OldHighScoreSliderY) {
                    HighScoreSliderY = OldHighScoreSliderY + (IphoneTouchPos.y - IphoneTouchY);
                } else {
                    HighScoreSliderY = OldHighScoreSliderY - (IphoneTouchY - IphoneTouchPos.y);
                }
                // The slider value is kept between 65 and 245 scaled units, so the ball position
                // and TrailStNo below stay in range.
                HighScoreSliderY = Mathf.Clamp(HighScoreSliderY, 65 * TScreenY, 245 * TScreenY);
                Rect ballInset = TrailSliderBallGUI.pixelInset;
                // The ball's y is mirrored inside the track. With TScreenY 1, a slider value of 65
                // puts the ball at 245 and a value of 245 puts it at 65, so dragging upward moves
                // the ball down the track.
                ballInset.y = ((65 * TScreenY) + ((245 * TScreenY) - HighScoreSliderY));
                TrailSliderBallGUI.pixelInset = ballInset;
            
                // Maps the slider span to a row number. With TScreenY 1, the span 0 to 180 divided
                // by 1.8947369 gives 0 to 95. The int cast truncates, so a slider value of 100
                // gives 35 / 1.8947369 ≈ 18.47, stored as 18.
                TrailStNo = (int)((HighScoreSliderY - (65 * TScreenY)) / 1.8947369f); 
                // LeaderBoardsUpdate runs on every move event, after TrailStNo has been updated.
                LeaderBoardsUpdate();
            }
        }
    }

    public virtual void FixedUpdate()
    {
    }
    
    /// <summary>
    /// Handles keyboard and mouse input each frame; Update calls it first, on every screen. Mouse
    /// movement always turns the camera. The l and k keys are checked on any screen, and the other
    /// keys are read according to the first true flag among MPConnectScreen, MPTypeScreen and
    /// MenuScreen, or else as in-game controls. The in-game branch closes the stats screen, takes
    /// crossroads turns, drives the jeep, toggles the scope, zooms and fires.
    /// </summary>
    public virtual void KeysUpdate()
    {   
        // Slows camera turning as the view zooms in. ZoomLength 45 gives 1/3, which is raised to 1
        // below; ZoomLength 25 gives 7.
        float zoomDamping = ((46 - ZoomLength) / 3);
        if (zoomDamping < 1) zoomDamping = 1;
        // zoomDamping divides the look speed here and again below, so the effective divisor is
        // zoomDamping squared. At ZoomLength 4 that is 14 * 14 = 196.
        float xYSpeedAd = (1.5f/zoomDamping);
        float yXSpeedAd = (1.5f/zoomDamping);

        // Mouse X feeds position.y and Mouse Y feeds position.x, because y is later added to the
        // yaw (euler y) and x to the pitch (euler x).
        position.y = xYSpeedAd * Input.GetAxis("Mouse X");
        position.x = yXSpeedAd * Input.GetAxis("Mouse Y");

        Vector2 v2Look = position;
        v2Look.x *= RotationSpeed.x / zoomDamping;
        v2Look.y *= RotationSpeed.y / zoomDamping;

        // Scaling by Time.deltaTime makes the turn amount per second rather than per frame.
        v2Look *= Time.deltaTime;
        Vector3 v3CurRot = CameraTransform.eulerAngles;
        // fXAngle holds the yaw and fYAngle the pitch.
        float fXAngle = v3CurRot.y;
        float fYAngle = v3CurRot.x;
        fXAngle += v2Look.y;
        fYAngle += v2Look.x;
        // Pitch is limited within Unity's 0 to 360 euler range, where values just below 360 look
        // up and small positive values look down. Anything between 150 and 280 becomes 280, at
        // most 80 degrees up. After values past 360 are wrapped, anything between 28 and 150
        // becomes 28, at most 28 degrees down. For example, 200 becomes 280, 361 becomes 1 and 40
        // becomes 28.
        if ((fYAngle < 280) && (fYAngle > 150)) fYAngle = 280;
        if (fYAngle > 360) fYAngle -= 360;
        if ((fYAngle > 28) && (fYAngle < 150)) fYAngle = 28;

        // Roll is always set back to 0.
        CameraTransform.rotation = Quaternion.Euler(fYAngle, fXAngle, 0);

        // The l and k keys are tested before any screen flag, so they act on every screen. Each
        // one dims its menu image, clears MPTypeScreen, sets InButtonPress, zeroes InButtonWait,
        // plays the click and hides the return curve before moving it.
        if (Input.GetKeyDown("l"))
        {
            MenuTrophiesImage.color = new Color(0.7f, 0.7f, 0.7f);
            MPTypeScreen = false;
            InButtonPress = true;
            InButtonWait = 0;
            ButtonSound.Play();

            InTrophiesPress = true;
            ReturnCurveImage.enabled = false;
            // The inset is first set in base units and then multiplied by the screen scale. The
            // order matters, because each scale step reads the value written just before it.
            Rect returnInset = ReturnCurveImage.pixelInset;
            returnInset.x = 16;
            returnInset.y = 130;
            returnInset.x *= TScreenX;
            returnInset.y *= TScreenY;
            ReturnCurveImage.pixelInset = returnInset;
        }
        else if (Input.GetKeyDown("k"))
        {
            // k does the same for the trails image, setting InTrailsPress instead of
            // InTrophiesPress.
            MenuTrailsImage.color = new Color(0.7f, 0.7f, 0.7f);
            MPTypeScreen = false;
            InButtonPress = true;
            InButtonWait = 0;
            ButtonSound.Play();

            InTrailsPress = true;
            ReturnCurveImage.enabled = false;
            Rect returnInset = ReturnCurveImage.pixelInset;
            // Same base-then-scale order as the l key, placing the curve at base position (410,
            // -5).
            returnInset.x = 410;
            returnInset.y = -5;
            returnInset.x *= TScreenX;
            returnInset.y *= TScreenY;
            ReturnCurveImage.pixelInset = returnInset;
        }
        else if (MPConnectScreen)
        {
            // On the connect screen only r is read; it plays the click and calls MenuInit.
            if (Input.GetKeyDown("r"))
            {
                ButtonSound.Play();
                MenuInit();           
            }
        }
        else if (MPTypeScreen)
        {
            // Keys 6 and 7 choose passenger or co-driver. Each sets only its own flag plus
            // SelectedMPType, so the other flag keeps whatever value it had before.
            if (Input.GetKeyDown("6"))
            {
                ButtonSound.Play();
                MPTypePassenger = true;
                SelectedMPType = true;
            }
            else if (Input.GetKeyDown("7"))
            {
                ButtonSound.Play();
                MPTypeCoDriver = true;
                SelectedMPType = true;
            }
        }
        else if (MenuScreen)
        {
            // Keys 1, 2 and 3 choose hunt, drive or explore. As with 6 and 7, only the chosen flag
            // is set, together with SelectedHuntType.
            if (Input.GetKeyDown("1"))
            {
                ButtonSound.Play();
                HuntTypeHunt = true;
                SelectedHuntType = true;
            }
            else if (Input.GetKeyDown("2"))
            {
                ButtonSound.Play();
                HuntTypeDrive = true;
                SelectedHuntType = true;
            }
            else if (Input.GetKeyDown("3"))
            {
                ButtonSound.Play();
                HuntTypeExplore = true;
                SelectedHuntType = true;
            }
            else if (Input.GetKeyDown("r"))
            {
                ButtonSound.Play();
                MenuInit();
            }
            else if (Input.GetKeyDown("t") && MainStartScreen)
            {
                // Reached only while MainStartScreen is set. This branch clears that flag, so a
                // repeated t does not press the start image again.
                TouchToStartImage.enabled = true;
                TouchToStartImage.color = new Color(0.7f, 0.7f, 0.7f);
                MainStartScreen = false;
                StopStartToPress = true;
                InButtonPress = true;
                InButtonWait = 0;
                InMainMenuPress = true;
                ButtonSound.Play();
            }
            else if (Input.GetKeyDown("s"))
            {
                // s starts a single-player hunt and m a multiplayer game. Both set GameTypeChoosen
                // and clear InMainMenu.
                MenuSinglePlayImage.color = new Color(0.7f, 0.7f, 0.7f);
                GameTypeHunt = true;
                MultiplayerGame = false;
                InButtonPress = true;
                InButtonWait = 0;
                ButtonSound.Play();

                GameTypeChoosen = true;
                InMainMenu = false;

            }
            else if (Input.GetKeyDown("m"))
            {
                MenuMultiplayerImage.color = new Color(0.7f, 0.7f, 0.7f);
                GameTypeHunt = false;
                MultiplayerGame = true;
                InButtonPress = true;
                InButtonWait = 0;
                ButtonSound.Play();

                GameTypeChoosen = true;
                InMainMenu = false;
            }
        }
        else
        {
            // In game, keys are ignored while a bullet is in flight or after the trail has ended.
            if (BulletFiring) return;
            if (TrailEnded) return;
            if (StatsScreen) {
                // Space closes the stats screen only once StatsScreenCount is above 5. The steps
                // below bank the earned coins, switch back to the main camera, hide every stats
                // model and label, and restore the driving controls and the animal and jeep
                // animation speeds.
                if (Input.GetKeyDown("space") && StatsScreenCount > 5)
                {
                    // The coin total is shown with no decimals ("f0"), and the coin image is left
                    // at 60 percent opacity.
                    CoinValue += CoinsEarned;
                    CoinChingSound.Stop();
                    CoinText.text = CoinValue.ToString("f0");
                    Color tempColor = CoinImage.color;
                    tempColor.a = 0.6f;
                    CoinImage.color = tempColor;

                    StatsScreen = false;
                    StatsScreenOb.SetActive(false);
                    // The skybox camera takes the main camera's field of view before the main
                    // camera object is switched back on, so both render at the same zoom.
                    CameraSkyBox.fieldOfView = OurCamera.fieldOfView;
                    CameraObj.SetActive(true);

                    StatsAnimalNameText.enabled = false;
                    StatsDistanceText.enabled = false;
                    StatsMetresText.enabled = false;
                    StatsWeightText.enabled = false;
                    StatsRewardText.enabled = false;
                    ReturnCurveImage.enabled = false;
                    ShowReturnCurve = false;

                    StatsBorderOb.SetActive(false);
                    StatsStatsBoxOb.SetActive(false);

                    StatsOverlayOb.SetActive(false);
                    StatsOverlayCubeOb.SetActive(false);

                    StatsMonkeyOb.SetActive(false);

                    StatsGiraffeOb.SetActive(false);
                    StatsGiraffeBodyOb.SetActive(false);

                    StatsLionessOb.SetActive(false);
                    StatsLionessBodyOb.SetActive(false);

                    StatsZebraOb.SetActive(false);
                    StatsZebraBodyOb.SetActive(false);

                    StatsRhinoOb.SetActive(false);
                    StatsRhinoBodyOb.SetActive(false);

                    StatsElephantOb.SetActive(false);
                    StatsElephantBodyOb.SetActive(false);
                    
                    StatsBabyElephantOb.SetActive(false);
                    StatsBabyElephantBodyOb.SetActive(false);

                    StatsNoTsElephantOb.SetActive(false);
                    StatsNoTsElephantBodyOb.SetActive(false);

                    StatsCrocOb.SetActive(false);
                    StatsCrocBodyOb.SetActive(false);

                    StatsWildeBeastOb.SetActive(false);
                    StatsWildeBeastBodyOb.SetActive(false);

                    StatsDoveOb.SetActive(false);
                    StatsDoveChildOb.SetActive(false);

                    StatsMeerCatOb.SetActive(false);
                    StatsMeerCatBodyOb.SetActive(false);
                    StatsMeerCatLegsOb.SetActive(false);

                    StatsReedBuckOb.SetActive(false);
                    StatsReedBuckBodyOb.SetActive(false);

                    // The jeep is the only stats object switched back on.
                    StatsJeepOb.SetActive(true);

                    // With gyro control (VarControlsGyro 1) the on-screen joystick stays hidden;
                    // otherwise its outer ring and knob are shown again.
                    if (VarControlsGyro == 1) {

                    }
                    else {
                        JoystickOuterImage.enabled = true;
                        JoystickImage.enabled = true;
                    }
                
                    if (ArrowsOn) {
                        ArrowLeftImage.enabled = true;
                        ArrowRightImage.enabled = true;
                    }

                    // The scope button, scope overlay and zoom strip are shown unconditionally.
                    // The gun images depend on GunUnlocked: GunType 1 shows ScopeGunImage, and any
                    // other type shows the ScopeElephantGunImage set with its bullet count.
                    ScopeButtonImage.enabled = true;
                    ScopeImage.enabled = true;
                    ScopeZoomImage.enabled = true;

                    if (GunUnlocked) {                    
                        ScopeGunAreaImage.enabled = true;

                        if (GunType == 1) {
                            ScopeGunImage.enabled = true;
                        }
                        else {
                            ScopeElephantGunImage.enabled = true;
                            ScopeBulletsImage.enabled = true;
                            ScopeBulletsNo.enabled = true;
                        }
                    }
                    // Outside drive mode the fire button returns. The brake is shown unless this
                    // player is a multiplayer passenger and MPDriverDroppedOut is false.
                    if (HuntTypeDrive == false) {
                        FireButtonImage.enabled = true;
                        if (MultiplayerGame) {
                            if (MPTypePassenger) {
                                if (MPDriverDroppedOut) BrakeButtonImage.enabled = true;
                            }
                            else BrakeButtonImage.enabled = true;
                        }
                        else BrakeButtonImage.enabled = true;

                        // The jeep animation resumes at PauseJeepSpeed. Drive mode instead uses a
                        // fixed 0.7 and shows the big fire button with no brake.
                        JeepAnimation[JeepAnimation.clip.name].speed = PauseJeepSpeed;
                    }
                    else {
                        FireButtonBigImage.enabled = true;
                        BrakeButtonImage.enabled = false;
                        JeepAnimation[JeepAnimation.clip.name].speed = 0.7f;
                    }

                    // Animals resume: AnimalSpeed goes back to 1 and PauseAnimalAnimations is
                    // called. The first bird then flies at 0.45, and the first crocodile idles at
                    // 0.3 unless it is dead.
                    AnimalSpeed = 1;
                    PauseAnimalAnimations();
                    BirdFlightAni[0][BirdFlightAni[0].clip.name].speed = 0.45f;
                    if (!CrocDead[0]) CrocAnimation[0]["CrocIdle"].speed = 0.3f;

                    // Array sizes assumed below: zebra and wildebeest 9, rhino, elephant and
                    // giraffe 4, lioness 5, reedbuck 6 (index 5 handled below).
                    for (int iLoop = 0; iLoop < 9; ++iLoop) {
                        // Each living animal's animation state gets its own stored speed back;
                        // dead animals are left as they are.
                        if (!ZebraDead[iLoop]) ZebraAniState[iLoop].speed = ZebraSpeed[iLoop];
                        if (!WildebeastDead[iLoop]) WildebeastAniState[iLoop].speed = WildebeastSpeed[iLoop];
                    }
                    for (int iLoop = 0; iLoop < 4; ++iLoop) {
                        if (!RhinoDead[iLoop]) RhinoAniState[iLoop].speed = RhinoSpeed[iLoop];
                        if (!ElephantDead[iLoop]) ElephantAniState[iLoop].speed = ElephantSpeed[iLoop];
                        if (!GiraffeDead[iLoop]) GiraffeAniState[iLoop].speed = GiraffeSpeed[iLoop];
                    }
                    for (int iLoop = 0; iLoop < 5; ++iLoop) {
                        if (!LionessDead[iLoop]) LionessAniState[iLoop].speed = LionessSpeed[iLoop];
                        if (!ReedBuckDead[iLoop]) ReedBuckAniState[iLoop].speed = ReedBuckSpeed[iLoop];
                    }
                    // Reedbuck has one more entry than lioness, so index 5 is set outside the
                    // shared loop.
                    if (!ReedBuckDead[5]) ReedBuckAniState[5].speed = ReedBuckSpeed[5];

                    HitSomething = false;
                    ButtonSound.Play();
                
                }
            }
            else
            {
                // A crossroads turn by key mirrors the touch arrows in Update: e works only while
                // the left arrow is shown, and r only while the right arrow is shown.
                // ArrowsTurnOff hides the choice. Then every active path stage from index 1 to 8
                // becomes a pending left or right turn and is cleared; index 0 is not visited.
                if ((ArrowLeftImage.enabled) && (Input.GetKeyDown("e")))
                {
                    ButtonSound.Play();
                    ArrowsTurnOff();                
                    for (int iLoop = 1; iLoop < 9; ++iLoop)
                    {
                        if (JeepPathStage[iLoop] == true)
                        {
                            JeepCrossRoadsLeft[iLoop] = true;
                            JeepPathStage[iLoop] = false;
                        }
                    }
                }
                else if ((ArrowRightImage.enabled) && (Input.GetKeyDown("r")))
                {
                    ButtonSound.Play();
                    ArrowsTurnOff();
                    for (int iLoop = 1; iLoop < 9; ++iLoop)
                    {
                        if (JeepPathStage[iLoop] == true)
                        {
                            JeepCrossRoadsRight[iLoop] = true;
                            JeepPathStage[iLoop] = false;
                        }
                    }
                }
                else
                {                

                    if (Input.GetKeyDown("b"))
                    {
                        // With tap-to-move on, the key toggles driving. Otherwise driving lasts
                        // only while the key is held, and the key-up below stops it.
                        if (VarControlsTaptoMove != 0) {
                            if (JeepSpeeding) JeepSpeeding = false;
                            else {
                                JeepSpeeding = true;
                                JeepEngineStartVal = 0;
                                // A jeep that is almost stopped (JeepSpeedVal below 0.03) plays
                                // the start sound, and a moving one plays the rev sound.
                                // JeepEngineStartVal is zeroed each time driving begins.
                                if (JeepSpeedVal < 0.03f) JeepStartSound.Play();
                                else JeepRevSound.Play();
                            }
                        }
                        else {
                            JeepSpeeding = true;
                            JeepEngineStartVal = 0;
                            if (JeepSpeedVal < 0.03f) JeepStartSound.Play();
                            else JeepRevSound.Play();
                        }
                    }
                    if (Input.GetKeyUp("b"))
                    {
                        if (VarControlsTaptoMove == 0)  JeepSpeeding = false;
                    }

                    // Space toggles the scope. Opening it sets ScopeZooming, shows the scope
                    // overlays and the fire button for the hunt type, and applies the stored
                    // ZoomLength to both cameras. Closing it hides all scope and gun images,
                    // leaves the gun screen, clears ZoomTouch and returns both cameras to a 45
                    // degree field of view.
                    if (Input.GetKeyDown("space"))
                    {
                        if (DisplayScope == false)
                        {
                            ScopeZooming = true;
                            DisplayScope = true;
                            ScopeImage.enabled = true;
                            ScopeZoomImage.enabled = true;

                            if (GunUnlocked)
                            {                    
                                ScopeGunAreaImage.enabled = true;

                                if (GunType == 1) {
                                    ScopeGunImage.enabled = true;
                                }
                                else {
                                    ScopeElephantGunImage.enabled = true;
                                    ScopeBulletsImage.enabled = true;
                                    ScopeBulletsNo.enabled = true;
                                }
                            }
                            if (HuntTypeDrive == false) FireButtonImage.enabled = true;
                            else FireButtonBigImage.enabled = true;
                            TouchZoomImage.enabled = false;

                            OurCamera.fieldOfView = ZoomLength;
                            CameraSkyBox.fieldOfView = ZoomLength;
                        }
                        else
                        {
                            DisplayScope = false;
                            ScopeImage.enabled = false;
                            FireButtonImage.enabled = false;
                            FireButtonBigImage.enabled = false;
                            ScopeZoomImage.enabled = false;
                            GunScreen = false;

                            ScopeGunImage.enabled = false;
                            ScopeElephantGunImage.enabled = false;
                            ScopeGunAreaImage.enabled = false;
                            ScopeBulletsImage.enabled = false;
                            ScopeBulletsNo.enabled = false;

                            TouchZoomImage.enabled = true;
                            OurCamera.fieldOfView = 45;
                            CameraSkyBox.fieldOfView = 45;
                            ZoomTouch = false;
                        }
                    }

                    // o and p swap seats. o shows the MPRightman objects, hides the brake, moves
                    // the camera to the left start transform and calls SmoothTarget.FollowLeft. p
                    // shows the MPLeftman objects, moves the camera to the right start transform
                    // and calls FollowRight. Both keys are tested each frame, so pressing both in
                    // one frame ends in the p state.
                    if (Input.GetKeyDown("o"))
                    {
                        MPLeftmanLegsObj.SetActive(false);
                        MPLeftmanBodyObj.SetActive(false);
                        MPRightmanLegsOb.SetActive(true);
                        MPRightmanBodyObj.SetActive(true);
                        BrakeButtonImage.enabled = false;

                        CameraTransform.position = CameraStartLeftTrans.position;
                        CameraTransform.rotation = CameraStartLeftTrans.rotation;
                        SmoothTarget.FollowLeft();
                    }
                    if (Input.GetKeyDown("p"))
                    {
                        MPLeftmanLegsObj.SetActive(true);
                        MPLeftmanBodyObj.SetActive(true);
                        MPRightmanLegsOb.SetActive(false);
                        MPRightmanBodyObj.SetActive(false);

                        CameraTransform.position = CameraStartRightTrans.position;
                        CameraTransform.rotation = CameraStartRightTrans.rotation;
                        SmoothTarget.FollowRight();
                    }

                    // Holding v moves the zoom knob up 2 units a frame, and holding c moves it
                    // down; neither acts unless the scope is shown. Reading the clamped inset back
                    // into ZoomKeyY keeps the counter from running past the 50 to 188 track.
                    if ((Input.GetKey("v")) && (DisplayScope)) {
                        ZoomKeyY += 2;
                        ZoomTouch = false;
                        Rect scopeInset = ScopeButtonImage.pixelInset;
                        scopeInset.y = Mathf.Clamp(ZoomKeyY, 50, 188);
                        ScopeButtonImage.pixelInset = scopeInset;
                        ZoomKeyY = (int)ScopeButtonImage.pixelInset.y;

                        OldZoom = ZoomLength;
                        // The knob position maps to a field of view of 45 at y 50, falling 1
                        // degree per 3.155 units. The top of the track, 188, would give 45 - 138 /
                        // 3.155 ≈ 1.26, so the floor of 4 applies from about y 179.4 upward.
                        ZoomLength = (45 - ((ScopeButtonImage.pixelInset.y - 50) / 3.155f));
                        if (ZoomLength < 4) ZoomLength = 4;
                        OurCamera.fieldOfView = ZoomLength;
                        CameraSkyBox.fieldOfView = ZoomLength;

                        ZoomLengthLevel = ZoomLength;
                        // ZoomChange is the absolute change this frame. One 2-unit step changes
                        // the zoom by about 0.63, which is above the 0.25 threshold, so the zoom
                        // sound starts while the knob moves. It stops once the knob sits at either
                        // end of the track or the zoom is held at the floor of 4.
                        if (ZoomLength < OldZoom) ZoomChange = OldZoom - ZoomLength;
                        else ZoomChange = ZoomLength - OldZoom;

                        if (ZoomChange < 0.25f) {
                            ZoomSound.Stop();
                            ZoomSfx = false;
                        }
                        else {
                            if (ZoomSfx == false) {
                                ZoomSfx = true;
                                ZoomSound.Play();
                            }
                        }
                    }
                    // Same steps as for v, moving the knob down.
                    if ((Input.GetKey("c")) && (DisplayScope)) {
                        ZoomKeyY -= 2;
                        ZoomTouch = false;
                        Rect scopeInset = ScopeButtonImage.pixelInset;
                        scopeInset.y = Mathf.Clamp(ZoomKeyY, 50, 188);
                        ScopeButtonImage.pixelInset = scopeInset;
                        ZoomKeyY = (int)ScopeButtonImage.pixelInset.y;

                        OldZoom = ZoomLength;
                        ZoomLength = (45 - ((ScopeButtonImage.pixelInset.y - 50) / 3.155f));
                        if (ZoomLength < 4) ZoomLength = 4;
                        OurCamera.fieldOfView = ZoomLength;
                        CameraSkyBox.fieldOfView = ZoomLength;

                        ZoomLengthLevel = ZoomLength;
                        if (ZoomLength < OldZoom) ZoomChange = OldZoom - ZoomLength;
                        else ZoomChange = ZoomLength - OldZoom;

                        if (ZoomChange < 0.25f) {
                            ZoomSound.Stop();
                            ZoomSfx = false;
                        }
                        else {
                            if (ZoomSfx == false) {
                                ZoomSfx = true;
                                ZoomSound.Play();
                            }
                        }
                    }
                    // Releasing either zoom key stops the zoom sound at once.
                    if (Input.GetKeyUp("c") || Input.GetKeyUp("v"))
                    {
                        ZoomSound.Stop();
                        ZoomSfx = false;
                    }

                    // A left click fires while the scope is shown. With GunType 2 and no bullets
                    // left, the whole method returns. Otherwise a shot is taken only once
                    // MinTimeBetweenPlays seconds have passed since TimeSinceLastPlay, which is
                    // reset below.
                    if (Input.GetMouseButtonDown(0) && (DisplayScope))
                    {
                        if ((GunType == 2) && (GunElphantBullets < 1)) return;
                        if (Time.time > MinTimeBetweenPlays + TimeSinceLastPlay) {
                            // The bullet object is switched off, placed at the camera with its
                            // facing, then switched on again, so its components go through their
                            // disable and enable calls at the new place. The main camera object is
                            // switched off, CameraGUI disabled and the bullet camera switched on,
                            // starting at a 90 degree field of view with speed 2 and zero distance
                            // and height.
                            BulletObj.SetActive(false);
                            BulletFiring = true;                        
                            BulletTransform.position = CameraTransform.position;
                            BulletTransform.rotation = CameraTransform.rotation;
                        
                            BulletObj.SetActive(true);
                            BulletPartRend.enabled = false;
                            DetectionObj.SetActive(true);
                            BulletCameraObj.SetActive(true);
                            CameraObj.SetActive(false);
                            CameraGUI.enabled = false;
                            BulletPartRend.enabled = true;
                            BulletSpeed = 2;
                            BulletDistance = 0;
                            BulletHeight = 0;
                            BulletCamFieldView = 90;
                            BulletCamera.fieldOfView = BulletCamFieldView;
                            BulletCamViewAm = 0;

                            BulletSlowMo = false;
                            Bullet60ImageObj.SetActive(false);
                            BulletImageObj.SetActive(false);

                            // GunType 2 shows Bullet60ImageObj and fires at pitch 0.9; every other
                            // gun type shows BulletImageObj and fires at pitch 1.
                            if (GunType == 2) Bullet60ImageObj.SetActive(true);
                            else BulletImageObj.SetActive(true);

                            ZoomSound.Stop();
                            ZoomSfx = false;

                            if (GunType == 2) {
                                FireSound.pitch = 0.9f;
                                FireSound.Play();
                            }
                            else {
                                FireSound.pitch = 1;
                                FireSound.Play();
                            }

                            FireButtonImage.enabled = false;
                            FireButtonBigImage.enabled = false;

                            TimeSinceLastPlay = Time.time;

                            // A GunType 2 shot uses one of GunElphantBullets, saved straight to
                            // PlayerPrefs. The guard keeps the count from going below zero, and
                            // both bullet labels are refreshed.
                            if (GunType == 2) {
                                if (GunElphantBullets > 0) {
                                    GunElphantBullets--;
                                    PlayerPrefs.SetInt("GunElphantBullets", GunElphantBullets);
                                }
                                GunElephantBulletsAm.text = "x " + GunElphantBullets.ToString("f0");
                                ScopeBulletsNo.text = GunElphantBullets.ToString("f0");
                            }
                            // With gyro control, DeviceMotionBinding.stop is called once the shot
                            // is taken.
                            if (VarControlsGyro == 1) DeviceMotionBinding.stop();

                            HitSomething = false;
                        }
                    }
                }
            }  
        }
    }

    /// <summary>
    /// Per-frame entry point. After the frame wait and KeysUpdate, the menu takes the whole frame
    /// when it is shown. In game, touches are dispatched first. A chain of early returns then lets
    /// only the topmost overlay run: quit, score submission, name entry, trail end, achievement or
    /// stats. Only after those does the world update: camera, jeep, bullet, animals, effects and
    /// fades.
    /// </summary>
    public virtual void Update()
    {//Update
        // Busy-waits on real time until deltaTime seconds have passed since oldTime, which caps
        // the frame rate. With deltaTime set to 1/30, a frame that finished its work in 10 ms
        // spins for about 23 ms. deltaTime here is this class's field, not Time.deltaTime.
        curTime = Time.realtimeSinceStartup;
        while(curTime - oldTime < deltaTime) curTime = Time.realtimeSinceStartup;//while
        // oldTime is taken after the wait, so the next frame's wait is measured from this point.
        oldTime = Time.realtimeSinceStartup;

        // Keys are read before the menu check, so keyboard shortcuts act on menu screens too.
        KeysUpdate();

        if (MenuScreen)
        {
            MenuUpdate();
        }
        else
        {
            CheckCurveOn();
            if (Input.touchCount>0) {
                // Each touch's position, finger id and tap count are copied into shared fields
                // before its handler runs, and the handlers read them from there. IphoneTouched is
                // a coroutine with no yield return, so StartCoroutine runs it to the end at once,
                // while the fields still hold this touch.
                for (int i = 0; i < Input.touchCount; i++) { 
                    Touch touch = Input.GetTouch(i);
                    IphoneTouchPos = touch.position;
                    FingerId = touch.fingerId;
                    IphoneTapCount = touch.tapCount;
                    if (touch.phase == TouchPhase.Began) { StartCoroutine(IphoneTouched()); }
                    // Only the Began, Ended and Moved phases reach a handler; stationary and
                    // cancelled touches are not dispatched.
                    if (touch.phase == TouchPhase.Ended) { IphoneTouchEnd(); }
                    if (touch.phase == TouchPhase.Moved) { IphoneTouchSwipe(); }
                }
                // In multiplayer, a passenger without gyro control can also tap the crossroads
                // arrows here. A touch counts when it lies on the left half of the screen, or
                // anywhere while ZoomTouch is set.
                if (MultiplayerGame) {
                    if (MPTypePassenger && VarControlsGyro != 1) {
                        float newOpacity = 0.5f;
                        for (int i = 0; i < Input.touchCount; i++) {
                            Touch touch = Input.GetTouch(i);
                            Vector2 touchPos = touch.position;
                            if (((ZoomTouch == false) && (touchPos.x < Screen.width/2 )) || (ZoomTouch == true)) {
                                if (((ArrowLeftImage.enabled) && (ArrowLeftImage.HitTest(touchPos))) || 
                                (ArrowRightImage.enabled) && (ArrowRightImage.HitTest(touchPos))) {
                                    // On a new touch over an arrow, each enabled arrow's opacity
                                    // flips: above 0.4 it drops to 0.5, otherwise it returns to 1.
                                    // The touched arrow then takes the turn the same way as the e
                                    // and r keys in KeysUpdate.
                                    if (touch.phase == TouchPhase.Began) {
                                        if (ArrowLeftImage.enabled) { 
                                            if (ArrowLeftImage.color.a > 0.4f) {
                                                ArrowLeftImage.color = new Color(ArrowLeftImage.color.r, ArrowLeftImage.color.g,
                                                    ArrowLeftImage.color.b, newOpacity);
                                            }
                                            else {
                                                ArrowLeftImage.color = new Color(ArrowLeftImage.color.r, ArrowLeftImage.color.g,
                                                    ArrowLeftImage.color.b, 1f);
                                            }
                                        }
                                        if (ArrowRightImage.enabled) { 
                                            if (ArrowRightImage.color.a > 0.4f) {
                                                ArrowRightImage.color = new Color(ArrowRightImage.color.r, ArrowRightImage.color.g,
                                                    ArrowRightImage.color.b, newOpacity);
                                            }
                                            else {
                                                ArrowRightImage.color = new Color(ArrowRightImage.color.r, ArrowRightImage.color.g,
                                                    ArrowRightImage.color.b, 1f);
                                            }                                        
                                        }

                                        if (((ArrowLeftImage.enabled) && (ArrowLeftImage.HitTest(touchPos)))) {
                                            ButtonSound.Play();
                                            ArrowsTurnOff();                
                                            for (int iLoop = 1; iLoop < 9; ++iLoop)
                                            {
                                                if (JeepPathStage[iLoop] == true)
                                                {
                                                    JeepCrossRoadsLeft[iLoop] = true;
                                                    JeepPathStage[iLoop] = false;
                                                }
                                            }
                                        }
                                        else if (((ArrowRightImage.enabled) && (ArrowRightImage.HitTest(touchPos)))) {
                                            ButtonSound.Play();
                                            ArrowsTurnOff();
                                            for (int iLoop = 1; iLoop < 9; ++iLoop)
                                            {
                                                if (JeepPathStage[iLoop] == true)
                                                {
                                                    JeepCrossRoadsRight[iLoop] = true;
                                                    JeepPathStage[iLoop] = false;
                                                }
                                            }
                                        }
                                    }
                                    else {
                                        // Every other touch in this loop, including a finger still
                                        // held on an arrow in a later frame, resets the joystick
                                        // and sets both arrows back to full opacity.
                                        JoyReset();
                                        ArrowLeftImage.color = new Color(ArrowLeftImage.color.r, ArrowLeftImage.color.g, ArrowLeftImage.color.b, 1f);
                                        ArrowRightImage.color = new Color(ArrowRightImage.color.r, ArrowRightImage.color.g, ArrowRightImage.color.b, 1f);
                                    }
                                }
                                else {
                                    JoyReset();
                                    ArrowLeftImage.color = new Color(ArrowLeftImage.color.r, ArrowLeftImage.color.g, ArrowLeftImage.color.b, 1f);
                                    ArrowRightImage.color = new Color(ArrowRightImage.color.r, ArrowRightImage.color.g, ArrowRightImage.color.b, 1f);
                                }
                            }
                            else {
                                JoyReset();
                                ArrowLeftImage.color = new Color(ArrowLeftImage.color.r, ArrowLeftImage.color.g, ArrowLeftImage.color.b, 1f);
                                ArrowRightImage.color = new Color(ArrowRightImage.color.r, ArrowRightImage.color.g, ArrowRightImage.color.b, 1f);
                            }
                        }
                    }
                    else {
                        // In multiplayer, any player other than a passenger without gyro control
                        // gets JoyReset and fully opaque arrows on every frame that has touches.
                        JoyReset();
                        ArrowLeftImage.color = new Color(ArrowLeftImage.color.r, ArrowLeftImage.color.g, ArrowLeftImage.color.b, 1f);
                        ArrowRightImage.color = new Color(ArrowRightImage.color.r, ArrowRightImage.color.g, ArrowRightImage.color.b, 1f);
                    }

                }

            } else {
                // With no touches on screen, a multiplayer passenger's JeepSpeeding is left alone.
                // For everyone else without tap-to-move, lifting every finger stops the jeep. The
                // joystick is reset and both arrows made opaque in either case.
                if (MultiplayerGame&&MPTypePassenger) { }
                else
                    if (VarControlsTaptoMove == 0) JeepSpeeding = false;
                JoyReset();
                ArrowLeftImage.color = new Color(ArrowLeftImage.color.r, ArrowLeftImage.color.g, ArrowLeftImage.color.b, 1f);
                ArrowRightImage.color = new Color(ArrowRightImage.color.r, ArrowRightImage.color.g, ArrowRightImage.color.b, 1f);
            }

            // Overlays are checked in a fixed order, and each returns before the world update, so
            // only the first true one runs. Score submission still calls FadeIn before returning.
            if (QuitGame) return;
            if (InSubmitScores) { FadeIn(); return; }
            if (InEnterName) { UserEnterName(); return; }
            if (TrailEnded) { TrailEndShow(); return; }
            if (InGateAchievement) { EmblemAchievementUpdate(); return; }

            // The stats screen stops single-player updates here. In multiplayer the frame carries
            // on, so MPUpdate and the rest of the frame keep running.
            if (StatsScreen) {
                StatsScreenUpdate();
                if (MultiplayerGame == false) return;
            }
            // OutOfPause runs whenever OutPause is set, in both modes. Single player then stops
            // while any pause state or the controls screen is active; multiplayer has no such
            // stop.
            if (OutPause) OutOfPause();
            // In multiplayer the camera is updated here only with gyro control; in single player
            // it is updated for every control type. Both skip it while a bullet flies, because the
            // main camera object is switched off for the shot.
            if (MultiplayerGame) {
                MPUpdate();
                if (VarControlsGyro == 1) { 
                    if (!BulletFiring) CameraUpdate();
                }
            }
            else {
                if (InPause || OutPause || InControls) return;     
                // TrailTime counts in steps of 31 frames: TimeCount rises from 1 and resets when
                // it passes 30. At a 30 frames per second cap that is a little over one second per
                // step. The heartbeat sound plays on each step while HeartBeat is set.
                TimeCount++;
                if (TimeCount > 30) {
                    TimeCount = 0;
                    TrailTime++;
                    if (HeartBeat) HeartBeatSound.Play();
                }
                if (!BulletFiring) CameraUpdate();
            }
            // The jeep runs in both modes; in multiplayer MPUpdate has set its speed from the partner.
            if (!HuntTypeDrive) {
                // Outside drive mode the jeep speeds up while JeepSpeeding is set and slows down
                // otherwise; drive mode skips both calls.
                if (JeepSpeeding) SpeedJeepUp();
                else SlowJeepDown();
            }
            JeepPath();

            // The world updates run after the jeep path in this fixed order, and FireBullet is
            // called only while a shot is in flight.
            if (BulletFiring) FireBullet();

            CanyonRunUpdate();
            AnimalBehaviourUpdate();
            Area1Update();
            BirdUpdate();
            Crocodile();
            GreatShotUpdate();
            JeepGlassSmash();
            BloodSplashing();
            // ZoomTouchMotion is called every frame while a zoom touch is held; IphoneTouchEnd
            // clears ZoomTouch when the finger lifts over the zoom strip.
            if (ZoomTouch) ZoomTouchMotion();

            TimeUpdateScene();
            CoinAdjust();   
            FadeIn();

        }
    }

    /// <summary>
    /// Handles a new touch; Update starts it for each touch in the Began phase. Screen states are
    /// checked in order. Most overlays pass the touch straight to PauseIphoneTouched, and the menu
    /// and trails screens use MenuIphoneTouched. In game, the touch may hit the pause corner, the
    /// passenger zoom and seat controls, the drive-mode zoom and fire button, the gun screen, the
    /// scope zoom strip or the fire button. Finally it resets the joystick when it misses the
    /// controls.
    /// </summary>
    public virtual System.Collections.IEnumerator IphoneTouched()
    {
        // Once the trail has ended, touches go to the trail-end branch of the touch coroutine.
        if (TrailEnded) { StartCoroutine(PauseIphoneTouched()); yield break; }

        if (MenuScreen)
        {
            MenuIphoneTouched();
        }
        else if (InControls)
        {
            StartCoroutine(PauseIphoneTouched());
        }
        else if (InRules)
        {
            StartCoroutine(PauseIphoneTouched());
        }
        else if (InTrails)
        {
            MenuIphoneTouched();
        }
        else if (InStats)
        {
            StartCoroutine(PauseIphoneTouched());
        }
        else if (InSocial)
        {
            StartCoroutine(PauseIphoneTouched());
        }
        else if (InGateAchievement)
        {
            StartCoroutine(PauseIphoneTouched());
        }
        else if (InSubmitScores)
        {
            StartCoroutine(PauseIphoneTouched());
        }
        else if (InEnterName)
        {
            StartCoroutine(PauseIphoneTouched());
        }
        else if (InMPConnect)
        {
            StartCoroutine(PauseIphoneTouched());
        }
        else
        {   
            if (StatsScreen)
            {
                StartCoroutine(PauseIphoneTouched());
                yield break;
            }
            // Game touches are dropped while the game is coming out of pause.
            if (OutPause) yield break;
            // The pause corner is the top right: x within 64 scaled units of the right edge and y
            // within 46 scaled units of the top. With TScreenY 1 on a screen 320 units high, y
            // must exceed 274. InPause is saved to OldPause before the touch is passed on.
            if (IphoneTouchPos.x > (Screen.width - (64 * TScreenX)))
            {
                if (IphoneTouchPos.y > Mathf.Abs((Screen.height - (16 * TScreenY)))-(30 * TScreenY))
                {    
                    OldPause = InPause;
                    StartCoroutine(PauseIphoneTouched());
                    yield break;
                }
            }
            // The touch coroutine also handles the brake, the arrows, the scope and gun screen and the
            // double-tap pause, so every game touch goes to it first.
            StartCoroutine(PauseIphoneTouched());
            // Checked after PauseIphoneTouched is started, so the touch stops here while paused,
            // while an OK box is shown, while leaving pause or while a bullet is in flight.
            if (InPause || OkBoxScreen || OutPause) yield break;
            if (BulletFiring) yield break;
            // A multiplayer passenger uses the right half of the screen. Between 90 scaled units
            // from the bottom and 90 from the top, a touch starts a zoom, with y clamped into 60
            // to 220 scaled units before ZoomTouchMotion. In the top 78 units, when no zoom touch
            // is active, it moves the camera to the right seat and hides the brake.
            if (MultiplayerGame) {
                if (MPTypePassenger) {
                    if (IphoneTouchPos.x > (Screen.width/2)) {                        
                        if (IphoneTouchPos.y < (Screen.height - (90 * TScreenY))) {                    
                            if (IphoneTouchPos.y > (90 * TScreenY)) {                    
                                if (!ZoomSfx)
                                {
                                    ZoomSfx = true;
                                    ZoomSound.Play();
                                }
                                ZoomTouch = true;
                                int ZoomKeyYNew = (int)IphoneTouchPos.y;
                                if (ZoomKeyYNew < (60 * TScreenY)) ZoomKeyYNew = (int)(60 * TScreenY);
                                else if (ZoomKeyYNew > (220 * TScreenY)) ZoomKeyYNew = (int)(220 * TScreenY);
                                ZoomKeyY = ZoomKeyYNew;
                                ZoomTouchMotion();   
                            }
                        }
                        else if (IphoneTouchPos.y > (Screen.height - (78 * TScreenY))) {
                            if (ZoomTouch == false) {
                                JoyReset();
                                BrakeButtonImage.enabled = false;
                                CameraTransform.position = CameraStartRightTrans.position;
                                CameraTransform.rotation = CameraStartRightTrans.rotation;
                                SmoothTarget.FollowRight();
                            }
                        }
                    }
                }
            }
            // In drive mode, a touch on the zoom strip in the left half starts a zoom. Its y is
            // clamped to 20 to 200 scaled units for GunType 1 and to 56 to 200 for other guns.
            if (HuntTypeDrive) {
                if (IphoneTouchPos.x < (Screen.width/2)) {
                    if (ScopeZoomImage.HitTest(IphoneTouchPos)) {
                        if (!ZoomSfx)
                        {
                            ZoomSfx = true;
                            ZoomSound.Play();
                        }
                        ZoomTouch = true;
                        ZoomKeyY = (int)IphoneTouchPos.y;
                        if (GunType == 1) {
                            if (ZoomKeyY < (20 * TScreenY)) ZoomKeyY = (int)(20 * TScreenY);
                            else if (ZoomKeyY > (200 * TScreenY)) ZoomKeyY = (int)(200 * TScreenY);
                        }
                        else {
                            if (ZoomKeyY < (56 * TScreenY)) ZoomKeyY = (int)(56 * TScreenY);
                            else if (ZoomKeyY > (200 * TScreenY)) ZoomKeyY = (int)(200 * TScreenY);
                        }
                        ZoomTouchMotion();
                    }
                }
                else {
                
                    // In the right half with the scope closed, a touch on the gun area at least 32
                    // scaled units up opens the gun screen. DisplayScope is set while the scope
                    // overlay and its controls stay hidden, and the view returns to 45 degrees.
                    if (DisplayScope == false) {
                        if (IphoneTouchPos.y >= (32 * TScreenY)) {
                            if (ScopeGunAreaImage.HitTest(IphoneTouchPos)) {
                                GunScreen = true;
                                DisplayScope = true;
                                ScopeImage.enabled = false;
                                FireButtonImage.enabled = false;
                                FireButtonBigImage.enabled = false;
                                ScopeZoomImage.enabled = false;                        

                                ScopeGunImage.enabled = false;
                                ScopeElephantGunImage.enabled = false;
                                ScopeGunAreaImage.enabled = false;
                                ScopeBulletsImage.enabled = false;
                                ScopeBulletsNo.enabled = false;
                            
                                TouchZoomImage.enabled = true;
                                OurCamera.fieldOfView = 45;
                                CameraSkyBox.fieldOfView = 45;
                                ZoomTouch = false;
                            }
                        }
                    }
                    else {
                        // With the scope shown, the big fire button within the right 100 scaled
                        // units fires, given an unlocked gun and, for GunType 2, a bullet left.
                        // This path places the bullet through TempCam and then closes the scope at
                        // once, resetting the field of view to 45 and setting ShowReturnCurve.
                        if (Screen.width - (100 * TScreenX) < IphoneTouchPos.x) {
                            if (FireButtonBigImage.HitTest(IphoneTouchPos)) {
                                if (GunUnlocked && !((GunType == 2) && (GunElphantBullets < 1))) {
                                    BulletObj.SetActive(false);
                                    BulletFiring = true;
                                    TempCam.position = CameraTransform.position;
                                    TempCam.rotation = CameraTransform.rotation;
                                    // TempCam.TransformPoint(Vector3.zero) is TempCam's own
                                    // position, which was just copied from the camera.
                                    BulletTransform.position = TempCam.TransformPoint(Vector3.zero);
                                    BulletTransform.rotation = TempCam.rotation;
                                    BulletObj.SetActive(true);
                                    BulletPartRend.enabled = false;
                                    DetectionObj.SetActive(true);
                                    BulletCameraObj.SetActive(true);
                                    CameraObj.SetActive(false);
                                    CameraGUI.enabled = false;
                                    BulletPartRend.enabled = true;
                                    BulletSpeed = 2;
                                    BulletDistance = 0;
                                    BulletHeight = 0;
                                    BulletCamFieldView = 90;
                                    BulletCamera.fieldOfView = BulletCamFieldView;
                                    BulletCamViewAm = 0;

                                    BulletSlowMo = false;
                                    Bullet60ImageObj.SetActive(false);
                                    BulletImageObj.SetActive(false);

                                    if (GunType == 2) Bullet60ImageObj.SetActive(true);
                                    else BulletImageObj.SetActive(true);

                                    ZoomSound.Stop();
                                    ZoomSfx = false;

                                    if (GunType == 2) {
                                        FireSound.pitch = 0.9f;
                                        FireSound.Play();
                                    }
                                    else {
                                        FireSound.pitch = 1;
                                        FireSound.Play();
                                    }
                                    ScopeImage.enabled = false;
                                    FireButtonImage.enabled = false;
                                    ScopeZoomImage.enabled = false;
                                    TouchZoomImage.enabled = true;

                                    ScopeGunImage.enabled = false;
                                    ScopeElephantGunImage.enabled = false;
                                    ScopeGunAreaImage.enabled = false;
                                    ScopeBulletsImage.enabled = false;
                                    ScopeBulletsNo.enabled = false;
                                    DisplayScope = false;

                                    OurCamera.fieldOfView = 45;
                                    CameraSkyBox.fieldOfView = 45;
                                    ZoomTouch = false;
                                    FireButtonBigImage.enabled = false;
                                    ShowReturnCurve = true;

                                    TimeSinceLastPlay = Time.time;

                                    if (GunType == 2) {
                                        if (GunElphantBullets > 0) {
                                            GunElphantBullets--;
                                            PlayerPrefs.SetInt("GunElphantBullets", GunElphantBullets);
                                        }
                                        GunElephantBulletsAm.text = "x " + GunElphantBullets.ToString("f0");
                                        ScopeBulletsNo.text = GunElphantBullets.ToString("f0");
                                    }
                                    if (VarControlsGyro == 1) DeviceMotionBinding.stop();

                                    HitSomething = false;
                                }
                            }
                        }
                    }
                }
            }
            else {
                // In hunt mode the gun screen opens the same way, but only once the gun is
                // unlocked; this branch has no big fire button check.
                if (DisplayScope == false) {
                    if (GunUnlocked) {
                        if (IphoneTouchPos.y >= (32 * TScreenY)) {
                            if (ScopeGunAreaImage.HitTest(IphoneTouchPos)) {
                                GunScreen = true;
                                DisplayScope = true;

                                ScopeGunImage.enabled = false;
                                ScopeElephantGunImage.enabled = false;
                                ScopeGunAreaImage.enabled = false;
                                ScopeBulletsImage.enabled = false;
                                ScopeBulletsNo.enabled = false;
                                ScopeImage.enabled = false;
                                FireButtonImage.enabled = false;
                                ScopeZoomImage.enabled = false;
                                TouchZoomImage.enabled = true;
                                OurCamera.fieldOfView = 45;
                                CameraSkyBox.fieldOfView = 45;
                                ZoomTouch = false;
                            }
                        }
                    }
                }
            }//GunScreen

            // With no bullet in flight and the scope overlay shown, a touch on the zoom strip
            // starts a zoom, clamped into 220 to 302 scaled units. In multiplayer only a
            // passenger's touches in the right half count. In single player a touch on either fire
            // button ends the coroutine here, and drive mode also needs the right half.
            if (!BulletFiring) {
                if (ScopeImage.enabled) {
                    if (BulletFiring) yield break;
                    if (MultiplayerGame) {
                        if (MPTypePassenger) {
                            if (IphoneTouchPos.x > (Screen.width/2))
                            { 
                                if (ScopeZoomImage.HitTest(IphoneTouchPos))
                                {
                                    if (!ZoomSfx)
                                    {
                                        ZoomSfx = true;
                                        ZoomSound.Play();
                                    }
                                    ZoomTouch = true;
                                    ZoomKeyY = (int)IphoneTouchPos.y;
                                    if (ZoomKeyY < (220 * TScreenY)) ZoomKeyY = (int)(220 * TScreenY);
                                    else if (ZoomKeyY > (302 * TScreenY)) ZoomKeyY = (int)(302 * TScreenY);

                                    ZoomTouchMotion();
                                }                        
                            }
                        }
                        else {                        
                            if (ScopeZoomImage.HitTest(IphoneTouchPos)) {
                                if (!ZoomSfx)
                                {
                                    ZoomSfx = true;
                                    ZoomSound.Play();
                                }
                                ZoomTouch = true;
                                ZoomKeyY = (int)IphoneTouchPos.y;
                                if (ZoomKeyY < (220 * TScreenY)) ZoomKeyY = (int)(220 * TScreenY);
                                else if (ZoomKeyY > (302 * TScreenY)) ZoomKeyY = (int)(302 * TScreenY);

                                ZoomTouchMotion();
                            }
                        }
                    }
                    else {
                        if (FireButtonImage.HitTest(IphoneTouchPos)) yield break;
                        else if (FireButtonBigImage.HitTest(IphoneTouchPos)) yield break;

                        else if (HuntTypeDrive)
                        { 
                            if (IphoneTouchPos.x > (Screen.width/2))
                            { 
                                if (ScopeZoomImage.HitTest(IphoneTouchPos))
                                {
                                    if (!ZoomSfx)
                                    {
                                        ZoomSfx = true;
                                        ZoomSound.Play();
                                    }
                                    ZoomTouch = true;
                                    ZoomKeyY = (int)IphoneTouchPos.y;
                                    if (ZoomKeyY < (220 * TScreenY)) ZoomKeyY = (int)(220 * TScreenY);
                                    else if (ZoomKeyY > (302 * TScreenY)) ZoomKeyY = (int)(302 * TScreenY);

                                    ZoomTouchMotion();
                                }                        
                            }
                        }
                        else
                        {
                            if (ScopeZoomImage.HitTest(IphoneTouchPos)) {
                                if (!ZoomSfx)
                                {
                                    ZoomSfx = true;
                                    ZoomSound.Play();
                                }
                                ZoomTouch = true;
                                ZoomKeyY = (int)IphoneTouchPos.y;
                                if (ZoomKeyY < (220 * TScreenY)) ZoomKeyY = (int)(220 * TScreenY);
                                else if (ZoomKeyY > (302 * TScreenY)) ZoomKeyY = (int)(302 * TScreenY);

                                ZoomTouchMotion();
                            }
                        }
                    }  
               
                }//If Zoom View                    
            
                // With the scope shown, drive mode stops here. In other modes the fire button
                // fires when touched in the right half, or in the left half while the gun screen
                // is closed. It needs an unlocked gun and, for GunType 2, a bullet left.
                if (DisplayScope) {
    
                    if (HuntTypeDrive) yield break;
   
                    if ((IphoneTouchPos.x > (Screen.width/2) || 
                        ((IphoneTouchPos.x < (Screen.width/2)) && GunScreen == false))) {
                    
                        if (FireButtonImage.HitTest(IphoneTouchPos)) {
                        
                            // Same shot setup as the mouse click in KeysUpdate; the scope is left
                            // open after the shot.
                            if (GunUnlocked && !((GunType == 2) && (GunElphantBullets < 1))) {
                                BulletObj.SetActive(false);
                                BulletFiring = true;
                                BulletTransform.position = CameraTransform.position;
                                BulletTransform.rotation = CameraTransform.rotation;
                                BulletObj.SetActive(true);
                                BulletPartRend.enabled = false;
                                DetectionObj.SetActive(true);
                                BulletCameraObj.SetActive(true);
                                CameraObj.SetActive(false);
                                CameraGUI.enabled = false;
                                BulletPartRend.enabled = true;
                                BulletSpeed = 2;
                                BulletDistance = 0;
                                BulletHeight = 0;
                                BulletCamFieldView = 90;
                                BulletCamera.fieldOfView = BulletCamFieldView;
                                BulletCamViewAm = 0;

                                BulletSlowMo = false;
                                Bullet60ImageObj.SetActive(false);
                                BulletImageObj.SetActive(false);

                                if (GunType == 2) Bullet60ImageObj.SetActive(true);
                                else BulletImageObj.SetActive(true);

                                ZoomSound.Stop();
                                ZoomSfx = false;

                                if (GunType == 2) {
                                    FireSound.pitch = 0.9f;
                                    FireSound.Play();
                                }
                                else {
                                    FireSound.pitch = 1;
                                    FireSound.Play();
                                }
                                
                                FireButtonImage.enabled = false;
                                FireButtonBigImage.enabled = false;

                                TimeSinceLastPlay = Time.time;

                                if (GunType == 2) {
                                    if (GunElphantBullets > 0) {
                                        GunElphantBullets--;
                                        PlayerPrefs.SetInt("GunElphantBullets", GunElphantBullets);
                                    }
                                    GunElephantBulletsAm.text = "x " + GunElphantBullets.ToString("f0");
                                    ScopeBulletsNo.text = GunElphantBullets.ToString("f0");
                                }
                                if (VarControlsGyro == 1) DeviceMotionBinding.stop();

                                HitSomething = false;
                            
                            }
                        }
                    }
                }
            }
            // In single player, a touch that misses the joystick ring resets it. The nested checks
            // below call JoyReset again whenever the touch misses the listed controls. With the
            // scope shown, the right half and drive mode check the arrows, brake and zoom strip,
            // and the left half in other modes checks only the zoom strip; without the scope, the
            // arrows and brake are checked. Multiplayer skips every reset here.
            if (JoystickOuterImage.HitTest(IphoneTouchPos) == false) { if (!MultiplayerGame) JoyReset(); }
            if (DisplayScope) {
                if (IphoneTouchPos.x > (Screen.width/2)) {
                    if (ArrowLeftImage.HitTest(IphoneTouchPos) == false) {
                        if (ArrowRightImage.HitTest(IphoneTouchPos) == false) {
                            if (BrakeButtonImage.HitTest(IphoneTouchPos) == false) {
                                if (ScopeZoomImage.HitTest(IphoneTouchPos) == false) { 
                                    if (!MultiplayerGame) JoyReset();
                                }
                            }
                        }
                    }
                }
                else {
                    if (HuntTypeDrive) {
                        if (ArrowLeftImage.HitTest(IphoneTouchPos) == false) {
                            if (ArrowRightImage.HitTest(IphoneTouchPos) == false) {
                                if (BrakeButtonImage.HitTest(IphoneTouchPos) == false) {
                                    if (ScopeZoomImage.HitTest(IphoneTouchPos) == false) { 
                                        if (!MultiplayerGame) JoyReset();
                                    }
                                }
                            }
                        }
                    }
                    else if (ScopeZoomImage.HitTest(IphoneTouchPos) == false) { 
                        if (!MultiplayerGame) JoyReset();
                    }
                }
            }
            else {
                if (ArrowLeftImage.HitTest(IphoneTouchPos) == false) {
                    if (ArrowRightImage.HitTest(IphoneTouchPos) == false) {
                        if (BrakeButtonImage.HitTest(IphoneTouchPos) == false) {
                            if (!MultiplayerGame) JoyReset(); 
                        }
                    }
                }
            }
        }
    }


    /// <summary>
    /// Runs when a finger lifts. It stops the zoom sound and resets the joystick only if the lifted
    /// finger is the one that last dragged it. A lift over the brake releases it and notifies
    /// peers, and a lift over the zoom strip ends the zoom touch.
    /// </summary>
    public virtual void IphoneTouchEnd()
    {
        if (TrailEnded) return;
   
        if (ZoomSfx)
        {
            ZoomSound.Stop();
            ZoomSfx = false;
        }
        // Compares JoyFingerId, recorded in IphoneTouchSwipe, with the lifted touch's FingerId
        // using the Boo runtime's equality operator. A finger lifting anywhere else leaves the
        // joystick in place.
        if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(JoyFingerId, FingerId)) {
            JoyReset();
            ArrowLeftImage.color = new Color(ArrowLeftImage.color.r, ArrowLeftImage.color.g, ArrowLeftImage.color.b, 1f);
            ArrowRightImage.color = new Color(ArrowRightImage.color.r, ArrowRightImage.color.g, ArrowRightImage.color.b, 1f);
        }

        // A finger lifted over the brake stops the jeep unless tap-to-move is on. If the jeep is
        // then not speeding, a GCRecieveObject message carrying JeepSpeed and "0" is sent to all
        // peers through GameCenterMultiplayerBinding.
        if (BrakeButtonImage.HitTest(IphoneTouchPos)) {
            
            if (VarControlsTaptoMove == 0) JeepSpeeding = false;

            if (!JeepSpeeding) GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", "JeepSpeed", "0", true);
        }

        // Lifting over the zoom strip ends the zoom touch, so Update stops calling
        // ZoomTouchMotion.
        if (ScopeZoomImage.HitTest(IphoneTouchPos)) ZoomTouch = false;
    }


    /// <summary>
    /// Handles a touch in the Moved phase. The controls and trails screens forward it to
    /// MenuIphoneTouchSwipe, and the rules, stats and social screens ignore moves. In game, a drag
    /// moves the joystick knob or the scope zoom button.
    /// </summary>
    public virtual void IphoneTouchSwipe()
    {
        // Moves are ignored after the trail ends and while BloodSplash is set.
        if (TrailEnded) return;
        if (BloodSplash) return;

        if (InControls)
        {
            MenuIphoneTouchSwipe();
        }
        else if (InRules)
        {
        }
        else if (InTrails)
        {
            MenuIphoneTouchSwipe();
        }
        else if (InStats)
        {
        }
        else if (InSocial)
        {
        }
        else
        {
            
            // In game, drags are ignored during pause, while leaving pause and while a bullet
            // flies.
            if (InPause || OutPause || InControls) { return; }
            if (TrailEnded) return;
            if (BulletFiring) { return; }
            // On the stats screen a drag only resets the joystick.
            if (StatsScreen) { JoyReset(); return; }

            // The knob's inset follows the finger, offset by 64 scaled units and clamped between
            // -64 and 32. With TScreenX 1, a finger at x 50 gives -14, and one at 200 gives 136,
            // clamped to 32. JoyFingerId records this finger so that IphoneTouchEnd resets the
            // joystick only when it lifts; JoyViewCalc is called after the knob moves.
            if (JoystickImage.HitTest(IphoneTouchPos)) {
                JoystickMoveTouch = true;
                JoyFingerId = FingerId;
                Rect joystickInset = JoystickImage.pixelInset;
                joystickInset.x = Mathf.Clamp(IphoneTouchPos.x - (64 * TScreenX), -(64 * TScreenX), 32 * TScreenX);
                joystickInset.y = Mathf.Clamp(IphoneTouchPos.y - (64 * TScreenY), -(64 * TScreenY), 32 * TScreenY);
                JoystickImage.pixelInset = joystickInset;
                JoyViewCalc();
            }
            if (ScopeImage.enabled) {
                // Dragging the scope button sets its y to the finger position minus 32 scaled
                // units, clamped to 50 to 188 scaled units. The zoom, sound and field of view then
                // follow the same steps as the v and c keys in KeysUpdate.
                if (ScopeButtonImage.HitTest(IphoneTouchPos)) {
                    ZoomTouch = false;
                    Rect scopeInset = ScopeButtonImage.pixelInset;
                    scopeInset.y = Mathf.Clamp(IphoneTouchPos.y - (32 * TScreenY), 50 * TScreenY, 188 * TScreenY);
                    ScopeButtonImage.pixelInset = scopeInset;
                    OldZoom = ZoomLength;
                    // The offset 50 is scaled by TScreenY but the 3.155 step is not. With TScreenY
                    // = 1 this matches the key mapping in KeysUpdate.
                    ZoomLength = (45 - ((ScopeButtonImage.pixelInset.y - (50 * TScreenY)) / (3.155f )));
                    if (ZoomLength < 4) ZoomLength = 4;
                    OurCamera.fieldOfView = ZoomLength;
                    CameraSkyBox.fieldOfView = ZoomLength;
                
                    ZoomLengthLevel = ZoomLength;
                    if (ZoomLength < OldZoom) ZoomChange = OldZoom - ZoomLength;
                    else ZoomChange = ZoomLength - OldZoom;

                    if (ZoomChange < 0.25f) {
                        ZoomSound.Stop();
                        ZoomSfx = false;
                    }
                    else {
                        if (ZoomSfx == false) {
                            ZoomSfx = true;
                            ZoomSound.Play();
                        }
                    }
                }
            }

        }
    }

}
