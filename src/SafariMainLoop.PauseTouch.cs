/*
 * Handles one touch on the game screens as a coroutine that reads and writes the fields of
 * SafariMainLoop. PauseIphoneTouched wraps a Boo.Lang generator. Its MoveNext checks mode flags in
 * a fixed order and acts on the first one that matches: it switches GUI images and game objects,
 * saves control settings to PlayerPrefs, fires the gun, or pauses and freezes the animals. Each
 * run handles one touch and ends. The one exception is the submit Yes button, which yields a
 * connection-check request and resumes afterwards to show either the no-internet message or the
 * name keyboard.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public partial class SafariMainLoop : MonoBehaviour
{
    /// <summary>
    /// The touch coroutine of the game screens; a caller starts it with StartCoroutine.
    /// </summary>
    public virtual IEnumerator PauseIphoneTouched()
    {
        // Builds a new generator bound to this component on every call, so each StartCoroutine
        // gets its own pass and its own request field. All game state it reads and writes lives on
        // this SafariMainLoop and is reached through self.
        return new PauseIphoneTouchedGenerator(this).GetEnumerator();
    }

    internal sealed partial class PauseIphoneTouchedGenerator : Boo.Lang.GenericGenerator<WWW>
    {
        internal sealed partial class PauseIphoneTouchedEnumerator : Boo.Lang.GenericGeneratorEnumerator<WWW>, IEnumerator
        {
            /// <summary>
            /// Handles one touch per run by testing mode flags on self in a fixed priority order:
            /// the score-submit screen, the gate achievement screen, trail end, the controls
            /// preview, the controls screen, the stats screen, the pause menu, then the in-game
            /// buttons. Only the first matching mode acts. Every path returns false and ends the
            /// coroutine except the submit Yes button, which yields a web request and resumes in
            /// case 2.
            /// </summary>
            public override bool MoveNext()
            {
                // _state picks the resume point. A value of 1 means finished and 2 means the
                // connection check has completed. Any other value falls through to the touch
                // dispatch below.
                switch (_state)
                {
                    case 1:
                        // State 1 ends the enumerator without changing any game object.
                        return false;
                    case 2:
                        if (www.error != null)
                            self.CantFindInternet = true;
                        if (self.CantFindInternet)
                        {
                            // No-connection path: hides the please-wait texts, the refresh overlay
                            // and the submit prompt, then shows the unable-to-submit message and
                            // the return button. It sets NoInternetFound so the next touch on the
                            // submit screen goes to the return-button branch, and it plays the
                            // elephant sound.
                            self.NoInternetObj.active = true;
                            self.TrailsPleaseWait.enabled = false;
                            self.TrailsCheckingConnection.enabled = false;
                            self.TrailsRefreshOverlayGUI.enabled = false;
                            self.SubmitScoresObj.active = false;
                            self.TrailUnableSubmit.enabled = true;
                            self.TrailNoInternetConnection.enabled = true;
                            self.ReturnCurveImage.enabled = true;
                            self.NoInternetFound = true;
                            self.ElephantDieSound.Play();
                        }
                        else
                        {
                            // Connection path: leaves submit mode, keeps the submit object active
                            // and opens the on-screen keyboard for name entry. The handle is
                            // stored in EnterNameKeyb for the name-entry code to read. The three
                            // false arguments turn off autocorrection, multiline and secure entry.
                            self.InSubmitScores = false;
                            self.TrailsPleaseWait.enabled = false;
                            self.TrailsCheckingConnection.enabled = false;
                            self.TrailsRefreshOverlayGUI.enabled = false;
                            self.SubmitScoresObj.active = true;
                            self.InEnterName = true;
                            self.EnterNameWord.enabled = true;
                            self.EnterNameKeyb = iPhoneKeyboard.Open(string.Empty, iPhoneKeyboardType.NamePhonePad, false, false, false);
                        }
                        // The button sound plays on both outcomes, after the panels are set, and
                        // then the coroutine ends.
                        self.ButtonSound.Play();
                        return false;
                }
                // While the pause menu is closing, and while a blood splash is showing, every new
                // touch run ends here before any mode check.
                if (self.OutPause)
                    return false;
                if (self.BloodSplash)
                    return false;
                // Score-submit screen, with three touch targets: the no-internet message waiting
                // for its return button, the Yes area and the No area. A touch that hits none of
                // them does nothing.
                if (self.InSubmitScores)
                {
                    if (self.NoInternetFound)
                    {
                        // The enabled check is needed because HitTest tests only the rectangle.
                        // Without it, a touch where the hidden return button sits would close the
                        // message.
                        if (self.ReturnCurveImage.HitTest(self.IphoneTouchPos) && self.ReturnCurveImage.enabled)
                        {
                            // Rebuilds the Yes/No prompt the same way the trail-end branch first
                            // builds it, so the player can try to submit again.
                            self.NoInternetObj.active = false;
                            self.TrailUnableSubmit.enabled = false;
                            self.TrailNoInternetConnection.enabled = false;
                            self.TrailsRefreshOverlayGUI.enabled = false;
                            self.ReturnCurveImage.enabled = false;
                            self.ShowReturnCurve = false;
                            self.SubmitScoresObj.active = true;
                            self.SubmitYesEmblemObj.active = true;
                            self.SubmitNoEmblemObj.active = true;
                            // With GotToTrialEnd the prompt shows both words side by side, time at
                            // x 210 and score at 342. Otherwise only the time word is shown, moved
                            // to x 240. pixelOffset is a struct, so it is copied, edited and
                            // assigned back.
                            if (self.GotToTrialEnd)
                            {
                                self.SubmitYourTimeWord.enabled = true;
                                Vector2 timeOffset = self.SubmitYourTimeWord.pixelOffset;
                                timeOffset.x = 210;
                                self.SubmitYourTimeWord.pixelOffset = timeOffset;
                                self.SubmitYourScoreWord.enabled = true;
                                Vector2 scoreOffset = self.SubmitYourScoreWord.pixelOffset;
                                scoreOffset.x = 342;
                                self.SubmitYourScoreWord.pixelOffset = scoreOffset;
                            }
                            else
                            {
                                self.SubmitYourTimeWord.enabled = true;
                                Vector2 timeOffset = self.SubmitYourTimeWord.pixelOffset;
                                timeOffset.x = 240;
                                self.SubmitYourTimeWord.pixelOffset = timeOffset;
                                self.SubmitYourScoreWord.enabled = false;
                            }
                            self.SubmitYesWord.enabled = true;
                            self.SubmitNoWord.enabled = true;
                            self.SubmitYesAreaGUI.enabled = true;
                            self.SubmitNoAreaGUI.enabled = true;
                            // Clearing NoInternetFound sends the next touch on this screen to the
                            // Yes and No tests below.
                            self.NoInternetFound = false;
                        }
                        // A touch while the no-internet message is up never reaches the Yes/No
                        // tests, even when it misses the return button.
                        return false;
                    }
                    // Yes: hides the prompt and shows the checking-connection texts before the
                    // request is sent, so the player sees feedback while waiting.
                    if (self.SubmitYesAreaGUI.HitTest(self.IphoneTouchPos))
                    {
                        self.SubmitYesEmblemObj.active = false;
                        self.SubmitNoEmblemObj.active = false;
                        self.SubmitYourTimeWord.enabled = false;
                        self.SubmitYourScoreWord.enabled = false;
                        self.SubmitYesWord.enabled = false;
                        self.SubmitNoWord.enabled = false;
                        self.SubmitYesAreaGUI.enabled = false;
                        self.SubmitNoAreaGUI.enabled = false;
                        self.SubmitScoresObj.active = false;
                        self.TrailsPleaseWait.enabled = true;
                        self.TrailsCheckingConnection.enabled = true;
                        self.TrailsRefreshOverlayGUI.enabled = true;
                        // CantFindInternet is reset and then set from the device's reachability,
                        // so a device with no network path is flagged before the request goes out.
                        // Case 2 can only add a failure to this flag, never clear it.
                        self.CantFindInternet = false;
                        if (Application.internetReachability == NetworkReachability.NotReachable)
                            self.CantFindInternet = true;
                        // The request is kept in the generator's www field because case 2 reads
                        // its error after resuming.
                        www = new WWW(self.CheckIfInternetUrl);
                        // Yield records state 2 and hands the WWW to Unity as the current value.
                        // Unity resumes the coroutine once the download finishes, and MoveNext
                        // then enters case 2 instead of running the touch checks again. This is
                        // the only place MoveNext returns true.
                        return Yield(2, www);
                    }
                    // No: leaves the submit screen without sending anything. It turns off the
                    // trails camera, border, overlay and the four trail animals and sets the lens
                    // flare brightness to 4. It then returns to the main menu by calling MenuInit
                    // and setting QuitGame.
                    if (self.SubmitNoAreaGUI.HitTest(self.IphoneTouchPos))
                    {
                        self.ButtonSound.Play();
                        self.InSubmitScores = false;
                        self.SubmitYesEmblemObj.active = false;
                        self.SubmitNoEmblemObj.active = false;
                        self.SubmitYourTimeWord.enabled = false;
                        self.SubmitYourScoreWord.enabled = false;
                        self.SubmitYesWord.enabled = false;
                        self.SubmitNoWord.enabled = false;
                        self.SubmitYesAreaGUI.enabled = false;
                        self.SubmitNoAreaGUI.enabled = false;
                        self.SubmitScoresObj.active = false;
                        self.TrailsCameraObj.active = false;
                        self.LightLensFlare.brightness = 4;
                        self.TrailsBorder.active = false;
                        self.TrailsOverlay.active = false;
                        self.iLoop = 0;
                        // Each pass turns off TrailsAnimalObj[i] in the loop body and
                        // TrailsAnimalBodyObj[i] in the increment, for i from 0 to 3. Both arrays
                        // need at least four entries.
                        for (; self.iLoop < 4; self.TrailsAnimalBodyObj[self.iLoop].active = false , self.iLoop++)
                            self.TrailsAnimalObj[self.iLoop].active = false;
                        self.MenuInit();
                        self.QuitGame = true;
                    }
                    return false;
                }
                // Gate achievement screen: touches are ignored until AchieveFlashCount passes 3,
                // so the screen cannot be dismissed early. The first touch after that restores the
                // hunting view, the controls, the animals and the gates.
                if (self.InGateAchievement)
                {
                    if (self.AchieveFlashCount > 3)
                    {
                        self.InGateAchievement = false;
                        self.iLoop = 0;
                        // Hides all eight gate achievement objects, so GateAchieveObj needs at
                        // least eight entries.
                        for (; self.iLoop < 8; self.iLoop++)
                            self.GateAchieveObj[self.iLoop].active = false;
                        // The achievement animation is stopped only in the low-grade mode.
                        if (self.LowGradeGame)
                            self.GateAchieveAnimation.Stop();
                        self.StatsScreenOb.active = false;
                        self.CameraObj.active = true;
                        self.ReturnCurveImage.enabled = false;
                        self.ShowReturnCurve = false;
                        self.StatsBorderOb.active = false;
                        self.StatsJeepOb.active = true;
                        // If a bullet was in flight, the bullet object, bullet camera, bullet
                        // image, particles and detection object come back, with GunType 2 using
                        // the alternate bullet image. Otherwise the scope, fire, joystick, arrow
                        // and brake controls are restored from the current settings.
                        if (self.BulletFiring)
                        {
                            self.BulletObj.active = true;
                            self.BulletCameraObj.active = true;
                            if (self.GunType == 2)
                                self.Bullet60ImageObj.active = true;
                            else
                                self.BulletImageObj.active = true;
                            self.BulletPartRend.enabled = true;
                            self.DetectionObj.active = true;
                        }
                        else
                        {
                            // Scope parts come back only if the scope was open. Drive mode gets
                            // the big fire button, and hunt and explore get the normal one. The
                            // gun selector shows the rifle icon for GunType 1, and for any other
                            // type the elephant gun icon with its bullet count.
                            if (self.DisplayScope)
                            {
                                self.ScopeImage.enabled = true;
                                self.ScopeZoomImage.enabled = true;
                                if (self.HuntTypeDrive)
                                    self.FireButtonBigImage.enabled = true;
                                if (self.HuntTypeHunt || self.HuntTypeExplore)
                                    self.FireButtonImage.enabled = true;
                                if (self.GunUnlocked)
                                {
                                    self.ScopeGunAreaImage.enabled = true;
                                    if (self.GunType == 1)
                                        self.ScopeGunImage.enabled = true;
                                    else
                                    {
                                        self.ScopeElephantGunImage.enabled = true;
                                        self.ScopeBulletsImage.enabled = true;
                                        self.ScopeBulletsNo.enabled = true;
                                    }
                                }
                            }
                            self.TouchZoomImage.enabled = true;
                            // The joystick images return only when VarControlsGyro is not 1,
                            // matching the pause entry, which hides them only in that case.
                            if (self.VarControlsGyro != 1)
                            {
                                self.JoystickOuterImage.enabled = true;
                                self.JoystickImage.enabled = true;
                            }
                            if (self.ArrowsOn)
                            {
                                self.ArrowLeftImage.enabled = true;
                                self.ArrowRightImage.enabled = true;
                            }
                            self.ScopeButtonImage.enabled = true;
                            // Brake rule for hunt and explore: a multiplayer passenger gets the
                            // brake only after the driver has dropped out, while a driver or a
                            // single-player game always gets it. The jeep animation restarts at
                            // PauseJeepSpeed, the speed stored when the game was paused.
                            if (self.HuntTypeHunt || self.HuntTypeExplore)
                            {
                                if (self.MultiplayerGame)
                                {
                                    if (self.MPTypePassenger)
                                    {
                                        if (self.MPDriverDroppedOut)
                                            self.BrakeButtonImage.enabled = true;
                                    }
                                    else
                                        self.BrakeButtonImage.enabled = true;
                                }
                                else
                                    self.BrakeButtonImage.enabled = true;
                                self.JeepAnimation[self.JeepAnimation.clip.name].speed = self.PauseJeepSpeed;
                            }
                            // Drive mode never shows the brake and runs the jeep animation at a
                            // fixed 0.7. If a hunt flag and HuntTypeDrive were both set, this
                            // block runs second and its values win.
                            if (self.HuntTypeDrive)
                            {
                                self.BrakeButtonImage.enabled = false;
                                self.JeepAnimation[self.JeepAnimation.clip.name].speed = 0.7f;
                            }
                        }
                        // AnimalSpeed 1 with PauseAnimalAnimations restores normal speed for the
                        // animals that method handles. The bird flight clip and the crocodile idle
                        // clip are set directly to 0.45 and 0.3.
                        self.AnimalSpeed = 1;
                        self.PauseAnimalAnimations();
                        self.BirdFlightAni[0][self.BirdFlightAni[0].clip.name].speed = 0.45f;
                        if (!self.CrocDead[0])
                            self.CrocAnimation[0]["CrocIdle"].speed = 0.3f;
                        // Restores each living animal's animation speed from its stored speed
                        // array; dead animals keep their current speed. The counts are 9 zebras
                        // and wildebeest, 4 rhinos, elephants and giraffes, 5 lionesses, and 6
                        // reedbuck. iLoop is a field on self, so every loop resets it before use.
                        self.iLoop = 0;
                        while (self.iLoop < 9)
                        {
                            if (!self.ZebraDead[self.iLoop])
                                self.ZebraAniState[self.iLoop].speed = self.ZebraSpeed[self.iLoop];
                            if (!self.WildebeastDead[self.iLoop])
                                self.WildebeastAniState[self.iLoop].speed = self.WildebeastSpeed[self.iLoop];
                            self.iLoop++;
                        }
                        self.iLoop = 0;
                        while (self.iLoop < 4)
                        {
                            if (!self.RhinoDead[self.iLoop])
                                self.RhinoAniState[self.iLoop].speed = self.RhinoSpeed[self.iLoop];
                            if (!self.ElephantDead[self.iLoop])
                                self.ElephantAniState[self.iLoop].speed = self.ElephantSpeed[self.iLoop];
                            if (!self.GiraffeDead[self.iLoop])
                                self.GiraffeAniState[self.iLoop].speed = self.GiraffeSpeed[self.iLoop];
                            self.iLoop++;
                        }
                        self.iLoop = 0;
                        while (self.iLoop < 5)
                        {
                            if (!self.LionessDead[self.iLoop])
                                self.LionessAniState[self.iLoop].speed = self.LionessSpeed[self.iLoop];
                            if (!self.ReedBuckDead[self.iLoop])
                                self.ReedBuckAniState[self.iLoop].speed = self.ReedBuckSpeed[self.iLoop];
                            self.iLoop++;
                        }
                        // Reedbuck index 5 lies outside the five-step loop, so the ReedBuck arrays
                        // need six entries.
                        if (!self.ReedBuckDead[5])
                            self.ReedBuckAniState[5].speed = self.ReedBuckSpeed[5];
                        // Gates 0 to 2 always reopen. Gates 3 to 7 follow trophy emblems 8 to 12,
                        // and an unlocked emblem hides its gate. Example: TrophyEmblemUnlocked[10]
                        // true hides GateObj[5], false shows it.
                        self.GateObj[0].active = true;
                        self.GateObj[1].active = true;
                        self.GateObj[2].active = true;
                        if (self.TrophyEmblemUnlocked[8])
                            self.GateObj[3].active = false;
                        else
                            self.GateObj[3].active = true;
                        if (self.TrophyEmblemUnlocked[9])
                            self.GateObj[4].active = false;
                        else
                            self.GateObj[4].active = true;
                        if (self.TrophyEmblemUnlocked[10])
                            self.GateObj[5].active = false;
                        else
                            self.GateObj[5].active = true;
                        if (self.TrophyEmblemUnlocked[11])
                            self.GateObj[6].active = false;
                        else
                            self.GateObj[6].active = true;
                        if (self.TrophyEmblemUnlocked[12])
                            self.GateObj[7].active = false;
                        else
                            self.GateObj[7].active = true;
                        // The same emblems 8 to 12 make GateFadeMaterial entries 1 to 5 fully
                        // transparent, changing only alpha. Example: emblem 9 unlocked sets
                        // GateFadeMaterial[2] alpha to 0. Color is a struct, so it is copied,
                        // edited and written back.
                        if (self.TrophyEmblemUnlocked[8])
                        {
                            Color gateColor = self.GateFadeMaterial[1].color;
                            gateColor.a = 0;
                            self.GateFadeMaterial[1].color = gateColor;
                        }
                        if (self.TrophyEmblemUnlocked[9])
                        {
                            Color gateColor = self.GateFadeMaterial[2].color;
                            gateColor.a = 0;
                            self.GateFadeMaterial[2].color = gateColor;
                        }
                        if (self.TrophyEmblemUnlocked[10])
                        {
                            Color gateColor = self.GateFadeMaterial[3].color;
                            gateColor.a = 0;
                            self.GateFadeMaterial[3].color = gateColor;
                        }
                        if (self.TrophyEmblemUnlocked[11])
                        {
                            Color gateColor = self.GateFadeMaterial[4].color;
                            gateColor.a = 0;
                            self.GateFadeMaterial[4].color = gateColor;
                        }
                        if (self.TrophyEmblemUnlocked[12])
                        {
                            Color gateColor = self.GateFadeMaterial[5].color;
                            gateColor.a = 0;
                            self.GateFadeMaterial[5].color = gateColor;
                        }
                        self.ButtonSound.Play();
                    }
                }
                else
                {
                    // Outside the submit and achievement screens, touches are ignored while a
                    // bullet is in flight.
                    if (self.BulletFiring)
                        return false;
                    if (self.TrailEnded)
                    {
                        // A trail-end touch counts only once TrailEndTypeWait has reached 100;
                        // earlier touches do nothing.
                        if (self.TrailEndTypeWait >= 100)
                        {
                            // The Android build skips the score-submit screen. TrailEnded is
                            // cleared first, then the free version ends the pass while the other
                            // Android build returns to the menu.
                            if (self.AndroidVersion)
                            {
                                self.TrailEnded = false;
                                if (self.AndroidFreeVersion)
                                    return false;
                                self.MenuInit();
                                self.QuitGame = true;
                            }
                            else
                            {
                                // Other builds move to the score-submit screen. The skybox camera
                                // copies the trails camera's position and rotation with a field of
                                // view of 45. A fade starts at alpha 0.5 with FadeDir -1 and speed
                                // 0.025. MenuTerrainSetUp and SubmitLeaderBoardSetUp run before
                                // the stats and trail-end objects are hidden.
                                self.InSubmitScores = true;
                                self.SkyBoxTransform.position = self.TrailsCameraTransform.position;
                                self.SkyBoxTransform.rotation = self.TrailsCameraTransform.rotation;
                                self.CameraSkyBox.fieldOfView = 45;
                                self.TrailEnded = false;
                                self.FadingIn = true;
                                self.FadeSpeed = 0.025f;
                                self.Alpha = 0.5f;
                                self.FadeDir = -1;
                                // The fade image is set to half transparency and enabled at once,
                                // so the fade starts from 0.5.
                                Color fadeColor = self.FadeOutImage.color;
                                fadeColor.a = self.Alpha;
                                self.FadeOutImage.color = fadeColor;
                                self.FadeOutImage.enabled = true;
                                self.MenuTerrainSetUp();
                                self.SubmitLeaderBoardSetUp();
                                self.StatsBorderOb.active = false;
                                self.StatsStatsBoxOb.active = false;
                                self.StatsOverlayOb.active = false;
                                self.StatsOverlayCubeOb.active = false;
                                self.StatsJeepOb.active = false;
                                self.TrailSafariWordImage.enabled = false;
                                self.TrailEndWordText.enabled = false;
                                self.TrailTimeWordText.enabled = false;
                                self.TrailTimeText.enabled = false;
                                self.TrailEndGiraffeOb.active = false;
                                self.TrailEndGiraffeBodyOb.active = false;
                                self.TrailEndWildeBeastOb.active = false;
                                self.TrailEndWildeBeastBodyOb.active = false;
                                self.TrailEndZebraOb.active = false;
                                self.TrailEndZebraBodyOb.active = false;
                                self.TrailEndMeerkatOb.active = false;
                                self.TrailEndMeerkatBodyOb.active = false;
                                self.CoinImage.enabled = false;
                                self.CoinText.enabled = false;
                                self.ReturnCurveImage.enabled = false;
                                self.ShowReturnCurve = false;
                                self.SubmitScoresObj.active = true;
                                self.SubmitYesEmblemObj.active = true;
                                self.SubmitNoEmblemObj.active = true;
                                // Same Yes/No layout as the no-internet return path: after a
                                // completed trail both words sit at x 210 and 342; otherwise the
                                // time word appears alone at 240.
                                if (self.GotToTrialEnd)
                                {
                                    self.SubmitYourTimeWord.enabled = true;
                                    Vector2 timeOffset = self.SubmitYourTimeWord.pixelOffset;
                                    timeOffset.x = 210;
                                    self.SubmitYourTimeWord.pixelOffset = timeOffset;
                                    self.SubmitYourScoreWord.enabled = true;
                                    Vector2 scoreOffset = self.SubmitYourScoreWord.pixelOffset;
                                    scoreOffset.x = 342;
                                    self.SubmitYourScoreWord.pixelOffset = scoreOffset;
                                }
                                else
                                {
                                    self.SubmitYourTimeWord.enabled = true;
                                    Vector2 timeOffset = self.SubmitYourTimeWord.pixelOffset;
                                    timeOffset.x = 240;
                                    self.SubmitYourTimeWord.pixelOffset = timeOffset;
                                    self.SubmitYourScoreWord.enabled = false;
                                }
                                self.SubmitYesWord.enabled = true;
                                self.SubmitNoWord.enabled = true;
                                self.SubmitYesAreaGUI.enabled = true;
                                self.SubmitNoAreaGUI.enabled = true;
                                // The willow object is shown only outside the low-grade mode.
                                if (!self.LowGradeGame)
                                    self.TrailsWillowObj.active = true;
                                self.StatsScreenOb.active = false;
                                // Switches from the main camera to the trails camera and sets lens
                                // flare brightness to 1.5, where the No path sets 4.
                                self.TrailsCameraObj.active = true;
                                self.LightLensFlare.brightness = 1.5f;
                                self.TrailsBorder.active = true;
                                self.TrailsOverlay.active = true;
                                self.iLoop = 0;
                                // Same two-array loop as the No path, here turning the four trail
                                // animals and their bodies on.
                                for (; self.iLoop < 4; self.TrailsAnimalBodyObj[self.iLoop].active = true , self.iLoop++)
                                    self.TrailsAnimalObj[self.iLoop].active = true;
                                self.CameraObj.active = false;
                                self.CameraSkyBox.fieldOfView = 45;
                                self.ButtonSound.Play();
                            }
                        }
                    }
                    else if (self.InControlsView)
                    {
                        // Controls preview: any touch leaves the preview and returns to the
                        // controls settings screen. The in-game HUD shown for the preview is
                        // hidden. The return button and gyro label move back to their settings
                        // positions, and every setting image is redrawn from the stored values.
                        self.InControlsView = false;
                        self.InControls = true;
                        self.TouchZoomImage.enabled = false;
                        self.FireButtonImage.enabled = false;
                        self.ArrowLeftImage.enabled = false;
                        self.ArrowRightImage.enabled = false;
                        if (self.VarControlsGyro != 1)
                        {
                            self.JoystickOuterImage.enabled = false;
                            self.JoystickImage.enabled = false;
                        }
                        self.BrakeButtonImage.enabled = false;
                        self.ScopeButtonImage.enabled = false;
                        self.CoinImage.enabled = false;
                        self.CoinText.enabled = false;
                        self.MenuControlsViewImage.enabled = false;
                        // Positions are scaled by TScreenX and TScreenY. Example: with TScreenX 2
                        // and TScreenY 1.5, the return button goes to x 820 and y 382.5. The Rect
                        // is a copy, so it is written back.
                        Rect returnInset = self.ReturnCurveImage.pixelInset;
                        returnInset.x = 410 * self.TScreenX;
                        returnInset.y = 255 * self.TScreenY;
                        self.ReturnCurveImage.pixelInset = returnInset;
                        Rect gyroInset = self.ControlsGyro.pixelInset;
                        gyroInset.x = 118 * self.TScreenX;
                        gyroInset.y = 150 * self.TScreenY;
                        self.ControlsGyro.pixelInset = gyroInset;
                        self.ControlsInvertYArea.enabled = true;
                        self.ControlsTaptoMoveArea.enabled = true;
                        self.ControlsSensitivity.enabled = true;
                        self.ControlsSensMarks.enabled = true;
                        self.ControlsBookEndSt.enabled = true;
                        self.ControlsBookEndFn.enabled = true;
                        self.ControlsInvertYAxis.enabled = true;
                        // Each image pair reflects one saved setting. Invert-Y shows On when
                        // VarControlsInvertYOn is 1. The tap-to-move labels show when
                        // VarControlsTaptoMove is nonzero, the hold-down labels when it is 0. The
                        // gyro label shows when VarControlsGyro is nonzero, the joystick images
                        // when it is 0.
                        if (self.VarControlsInvertYOn == 1)
                        {
                            self.ControlsInvertYOff.enabled = false;
                            self.ControlsInvertYOn.enabled = true;
                        }
                        else
                        {
                            self.ControlsInvertYOff.enabled = true;
                            self.ControlsInvertYOn.enabled = false;
                        }
                        if (self.VarControlsTaptoMove == 0)
                        {
                            self.ControlsTaptoMove.enabled = false;
                            self.ControlsTaptoStop.enabled = false;
                            self.ControlsHoldDown.enabled = true;
                            self.ControlsToMove.enabled = true;
                        }
                        else
                        {
                            self.ControlsTaptoMove.enabled = true;
                            self.ControlsTaptoStop.enabled = true;
                            self.ControlsHoldDown.enabled = false;
                            self.ControlsToMove.enabled = false;
                        }
                        if (self.VarControlsGyro == 0)
                        {
                            self.ControlsGyro.enabled = false;
                            self.ControlsJoy.enabled = true;
                            self.ControlsJoyBall.enabled = true;
                        }
                        else
                        {
                            self.ControlsGyro.enabled = true;
                            self.ControlsJoy.enabled = false;
                            self.ControlsJoyBall.enabled = false;
                        }
                        self.ControlsControlsSee.enabled = true;
                        self.ControlsMark.enabled = true;
                        // The arrows that switch between gyro and joystick appear only when
                        // ControlsCanHaveGyro is set, and the switch handler below checks the same
                        // flag.
                        if (self.ControlsCanHaveGyro)
                        {
                            self.ControlsArrowLeft.enabled = true;
                            self.ControlsArrowRight.enabled = true;
                        }
                        else
                        {
                            self.ControlsArrowLeft.enabled = false;
                            self.ControlsArrowRight.enabled = false;
                        }
                        self.ControlsBrake.enabled = true;
                        self.ButtonSound.Play();
                    }
                    else if (self.InControls)
                    {
                        // Controls screen. Its targets are tested in order: see controls, invert
                        // Y, tap to move, the gyro arrows, then return. Only the first hit acts.
                        if (self.ControlsControlsSee.HitTest(self.IphoneTouchPos))
                        {
                            // Opens the preview by hiding every settings image and showing the
                            // in-game HUD in its current layout. In gyro mode the gyro label moves
                            // to x -40 and y 20, scaled; otherwise the joystick is shown.
                            self.InControlsView = true;
                            self.ControlsInvertYArea.enabled = false;
                            self.ControlsTaptoMoveArea.enabled = false;
                            self.ControlsSensitivity.enabled = false;
                            self.ControlsSensMarks.enabled = false;
                            self.ControlsBookEndSt.enabled = false;
                            self.ControlsBookEndFn.enabled = false;
                            self.ControlsInvertYAxis.enabled = false;
                            self.ControlsInvertYOff.enabled = false;
                            self.ControlsInvertYOn.enabled = false;
                            self.ControlsHoldDown.enabled = false;
                            self.ControlsToMove.enabled = false;
                            self.ControlsTaptoMove.enabled = false;
                            self.ControlsTaptoStop.enabled = false;
                            self.ControlsControlsSee.enabled = false;
                            self.ControlsMark.enabled = false;
                            self.ControlsArrowLeft.enabled = false;
                            self.ControlsArrowRight.enabled = false;
                            self.ControlsGyro.enabled = false;
                            self.ControlsJoy.enabled = false;
                            self.ControlsJoyBall.enabled = false;
                            self.ControlsBrake.enabled = false;
                            self.MenuControlsViewImage.enabled = true;
                            self.CoinImage.enabled = true;
                            self.CoinText.enabled = true;
                            self.TouchZoomImage.enabled = true;
                            self.FireButtonImage.enabled = true;
                            self.ArrowLeftImage.enabled = true;
                            self.ArrowRightImage.enabled = true;
                            if (self.VarControlsGyro == 1)
                            {
                                self.ControlsGyro.enabled = true;
                                Rect gyroInset = self.ControlsGyro.pixelInset;
                                gyroInset.x = -40 * self.TScreenX;
                                gyroInset.y = 20 * self.TScreenY;
                                self.ControlsGyro.pixelInset = gyroInset;
                            }
                            else
                            {
                                self.JoystickOuterImage.enabled = true;
                                self.JoystickImage.enabled = true;
                            }
                            // The scope button is moved to y 140, scaled, for the preview. The
                            // pause entry saved its earlier height in OldScopeButtonY, and the
                            // return branch below restores it.
                            Rect scopeInset = self.ScopeButtonImage.pixelInset;
                            scopeInset.y = 140 * self.TScreenY;
                            self.ScopeButtonImage.pixelInset = scopeInset;
                            self.BrakeButtonImage.enabled = true;
                            self.ScopeButtonImage.enabled = true;
                            Rect returnInset = self.ReturnCurveImage.pixelInset;
                            returnInset.x = 20 * self.TScreenX;
                            returnInset.y = 130 * self.TScreenY;
                            self.ReturnCurveImage.pixelInset = returnInset;
                            self.ButtonSound.Play();
                        }
                        else if (self.ControlsInvertYArea.HitTest(self.IphoneTouchPos))
                        {
                            // Each toggle flips the visible images, saves the new value to
                            // PlayerPrefs under the setting's key and copies it into the Var
                            // field, so the saved setting and the display change together.
                            if (self.ControlsInvertYOff.enabled)
                            {
                                self.ControlsInvertYOff.enabled = false;
                                self.ControlsInvertYOn.enabled = true;
                                PlayerPrefs.SetInt("ControlsInvertYOn", 1);
                                self.VarControlsInvertYOn = 1;
                            }
                            else
                            {
                                self.ControlsInvertYOff.enabled = true;
                                self.ControlsInvertYOn.enabled = false;
                                PlayerPrefs.SetInt("ControlsInvertYOn", 0);
                                self.VarControlsInvertYOn = 0;
                            }
                            self.ButtonSound.Play();
                        }
                        else if (self.ControlsTaptoMoveArea.HitTest(self.IphoneTouchPos))
                        {
                            // Tap-to-move is read from the visible image, not the Var field. If
                            // the tap-to-move labels are showing, it switches to 0 and the
                            // hold-down labels; otherwise it switches to 1.
                            if (self.ControlsTaptoMove.enabled)
                            {
                                PlayerPrefs.SetInt("ControlsTaptoMove", 0);
                                self.VarControlsTaptoMove = 0;
                                self.ControlsTaptoMove.enabled = false;
                                self.ControlsTaptoStop.enabled = false;
                                self.ControlsHoldDown.enabled = true;
                                self.ControlsToMove.enabled = true;
                            }
                            else
                            {
                                PlayerPrefs.SetInt("ControlsTaptoMove", 1);
                                self.VarControlsTaptoMove = 1;
                                self.ControlsTaptoMove.enabled = true;
                                self.ControlsTaptoStop.enabled = true;
                                self.ControlsHoldDown.enabled = false;
                                self.ControlsToMove.enabled = false;
                            }
                            self.ButtonSound.Play();
                        }
                        else
                        {
                            // Either arrow toggles gyro control, judged by whether the gyro label
                            // is enabled. Leaving gyro brings back the joystick and the invert-Y
                            // option with its saved state, and turning gyro on hides the joystick
                            // and every invert-Y image. The pass ends here so the return test is
                            // not tried.
                            if (self.ControlsCanHaveGyro)
                            {
                                if (self.ControlsArrowLeft.HitTest(self.IphoneTouchPos) || self.ControlsArrowRight.HitTest(self.IphoneTouchPos))
                                {
                                    if (self.ControlsGyro.enabled)
                                    {
                                        PlayerPrefs.SetInt("ControlsGyro", 0);
                                        self.VarControlsGyro = 0;
                                        self.ControlsGyro.enabled = false;
                                        self.ControlsJoy.enabled = true;
                                        self.ControlsJoyBall.enabled = true;
                                        self.ControlsInvertYArea.enabled = true;
                                        self.ControlsInvertYAxis.enabled = true;
                                        if (self.VarControlsInvertYOn == 1)
                                        {
                                            self.ControlsInvertYOff.enabled = false;
                                            self.ControlsInvertYOn.enabled = true;
                                        }
                                        else
                                        {
                                            self.ControlsInvertYOff.enabled = true;
                                            self.ControlsInvertYOn.enabled = false;
                                        }
                                    }
                                    else
                                    {
                                        PlayerPrefs.SetInt("ControlsGyro", 1);
                                        self.VarControlsGyro = 1;
                                        self.ControlsGyro.enabled = true;
                                        self.ControlsJoy.enabled = false;
                                        self.ControlsJoyBall.enabled = false;
                                        self.ControlsInvertYArea.enabled = false;
                                        self.ControlsInvertYAxis.enabled = false;
                                        if (self.VarControlsInvertYOn == 1)
                                        {
                                            self.ControlsInvertYOff.enabled = false;
                                            self.ControlsInvertYOn.enabled = false;
                                        }
                                        else
                                        {
                                            self.ControlsInvertYOff.enabled = false;
                                            self.ControlsInvertYOn.enabled = false;
                                        }
                                    }
                                    self.ButtonSound.Play();
                                    return false;
                                }
                            }
                            // Return: saves ControlsMarkX, hides every controls image and the
                            // controls border, and reopens the pause menu with its three buttons,
                            // the coin display and the dark overlay. The controls button is dimmed
                            // to 0.5 grey, and the scope button gets back OldScopeButtonY.
                            if (self.ReturnCurveImage.HitTest(self.IphoneTouchPos))
                            {
                                PlayerPrefs.SetInt("ControlsMarkX", self.ControlsMarkX);
                                self.ControlsInvertYArea.enabled = false;
                                self.ControlsTaptoMoveArea.enabled = false;
                                self.ControlsSensitivity.enabled = false;
                                self.ControlsSensMarks.enabled = false;
                                self.ControlsBookEndSt.enabled = false;
                                self.ControlsBookEndFn.enabled = false;
                                self.ControlsInvertYAxis.enabled = false;
                                self.ControlsInvertYOff.enabled = false;
                                self.ControlsInvertYOn.enabled = false;
                                self.ControlsHoldDown.enabled = false;
                                self.ControlsToMove.enabled = false;
                                self.ControlsTaptoMove.enabled = false;
                                self.ControlsTaptoStop.enabled = false;
                                self.ControlsControlsSee.enabled = false;
                                self.ControlsMark.enabled = false;
                                self.ControlsArrowLeft.enabled = false;
                                self.ControlsArrowRight.enabled = false;
                                self.ControlsGyro.enabled = false;
                                self.ControlsJoy.enabled = false;
                                self.ControlsJoyBall.enabled = false;
                                self.ControlsBrake.enabled = false;
                                self.ControlsBorderImage.enabled = false;
                                self.InControls = false;
                                self.InPause = true;
                                Rect scopeInset = self.ScopeButtonImage.pixelInset;
                                scopeInset.y = self.OldScopeButtonY;
                                self.ScopeButtonImage.pixelInset = scopeInset;
                                self.ControlsImage.color = new Color(0.5f, 0.5f, 0.5f);
                                self.ControlsViewImage.enabled = false;
                                self.ReturnCurveImage.enabled = false;
                                self.ShowReturnCurve = false;
                                self.PauseJeepSafariImage.enabled = true;
                                self.ResumeImage.enabled = true;
                                self.ControlsImage.enabled = true;
                                self.QuitImage.enabled = true;
                                self.TouchZoomImage.enabled = false;
                                self.FireButtonImage.enabled = false;
                                self.ArrowLeftImage.enabled = false;
                                self.ArrowRightImage.enabled = false;
                                // As in the pause entry, the joystick images are touched only when
                                // gyro control is off.
                                if (self.VarControlsGyro != 1)
                                {
                                    self.JoystickOuterImage.enabled = false;
                                    self.JoystickImage.enabled = false;
                                }
                                self.CoinImage.enabled = true;
                                self.CoinText.enabled = true;
                                self.BrakeButtonImage.enabled = false;
                                self.ScopeButtonImage.enabled = false;
                                // The return button moves to the pause-menu spot at x 410 and y
                                // 255, scaled, the same spot the controls preview exit uses.
                                Rect returnInset = self.ReturnCurveImage.pixelInset;
                                returnInset.x = 410 * self.TScreenX;
                                returnInset.y = 255 * self.TScreenY;
                                self.ReturnCurveImage.pixelInset = returnInset;
                                self.BorderImage.enabled = true;
                                self.DarkOverlayObj.active = true;
                                self.PauseBoxObj.active = true;
                                self.ButtonSound.Play();
                            }
                        }
                    }
                    else if (self.StatsScreen)
                    {
                        // Stats screen: touches are ignored until StatsScreenCount passes 5. The
                        // first touch after that adds the earned coins, closes the screen and
                        // returns to the hunt.
                        if (self.StatsScreenCount > 5)
                        {
                            // Coins are added once, since StatsScreen is cleared in the same step.
                            // Example: CoinValue 120 and CoinsEarned 35 give 155, shown as "155"
                            // by the f0 format. The coin sound stops and the coin image is set to
                            // alpha 0.6.
                            self.CoinValue = self.CoinValue + self.CoinsEarned;
                            self.CoinChingSound.Stop();
                            self.CoinText.text = self.CoinValue.ToString("f0");
                            Color coinColor = self.CoinImage.color;
                            coinColor.a = 0.6f;
                            self.CoinImage.color = coinColor;
                            self.StatsScreen = false;
                            self.StatsScreenOb.active = false;
                            // The skybox camera takes the main camera's field of view so the two
                            // views match when the main camera comes back.
                            self.CameraSkyBox.fieldOfView = self.OurCamera.fieldOfView;
                            self.CameraObj.active = true;
                            self.StatsAnimalNameText.enabled = false;
                            self.StatsDistanceText.enabled = false;
                            self.StatsMetresText.enabled = false;
                            self.StatsWeightText.enabled = false;
                            self.StatsRewardText.enabled = false;
                            self.ReturnCurveImage.enabled = false;
                            self.ShowReturnCurve = false;
                            self.StatsBorderOb.active = false;
                            self.StatsStatsBoxOb.active = false;
                            self.StatsOverlayOb.active = false;
                            self.StatsOverlayCubeOb.active = false;
                            // Every stats animal model and its body are hidden, whichever animal
                            // was shown.
                            self.StatsMonkeyOb.active = false;
                            self.StatsGiraffeOb.active = false;
                            self.StatsGiraffeBodyOb.active = false;
                            self.StatsLionessOb.active = false;
                            self.StatsLionessBodyOb.active = false;
                            self.StatsZebraOb.active = false;
                            self.StatsZebraBodyOb.active = false;
                            self.StatsRhinoOb.active = false;
                            self.StatsRhinoBodyOb.active = false;
                            self.StatsElephantOb.active = false;
                            self.StatsElephantBodyOb.active = false;
                            self.StatsBabyElephantOb.active = false;
                            self.StatsBabyElephantBodyOb.active = false;
                            self.StatsNoTsElephantOb.active = false;
                            self.StatsNoTsElephantBodyOb.active = false;
                            self.StatsCrocOb.active = false;
                            self.StatsCrocBodyOb.active = false;
                            self.StatsWildeBeastOb.active = false;
                            self.StatsWildeBeastBodyOb.active = false;
                            self.StatsDoveOb.active = false;
                            self.StatsDoveChildOb.active = false;
                            self.StatsMeerCatOb.active = false;
                            self.StatsMeerCatBodyOb.active = false;
                            self.StatsMeerCatLegsOb.active = false;
                            self.StatsReedBuckOb.active = false;
                            self.StatsReedBuckBodyOb.active = false;
                            self.StatsJeepOb.active = true;
                            if (self.VarControlsGyro != 1)
                            {
                                self.JoystickOuterImage.enabled = true;
                                self.JoystickImage.enabled = true;
                            }
                            if (self.ArrowsOn)
                            {
                                self.ArrowLeftImage.enabled = true;
                                self.ArrowRightImage.enabled = true;
                            }
                            self.ScopeButtonImage.enabled = true;
                            self.ScopeImage.enabled = true;
                            self.ScopeZoomImage.enabled = true;
                            if (self.GunUnlocked)
                            {
                                self.ScopeGunAreaImage.enabled = true;
                                if (self.GunType == 1)
                                    self.ScopeGunImage.enabled = true;
                                else
                                {
                                    self.ScopeElephantGunImage.enabled = true;
                                    self.ScopeBulletsImage.enabled = true;
                                    self.ScopeBulletsNo.enabled = true;
                                }
                            }
                            // Drive mode gets the big fire button, no brake, and the jeep
                            // animation at 0.7. Hunt and explore get the normal fire button and
                            // the same brake rule as the gate screen. Here the jeep speed is
                            // restored from PauseJeepSpeed only in single-player games.
                            if (self.HuntTypeDrive)
                            {
                                self.FireButtonBigImage.enabled = true;
                                self.BrakeButtonImage.enabled = false;
                                self.JeepAnimation[self.JeepAnimation.clip.name].speed = 0.7f;
                            }
                            if (self.HuntTypeHunt || self.HuntTypeExplore)
                            {
                                self.FireButtonImage.enabled = true;
                                if (self.MultiplayerGame)
                                {
                                    if (self.MPTypePassenger)
                                    {
                                        if (self.MPDriverDroppedOut)
                                            self.BrakeButtonImage.enabled = true;
                                    }
                                    else
                                        self.BrakeButtonImage.enabled = true;
                                }
                                else
                                {
                                    self.BrakeButtonImage.enabled = true;
                                    self.JeepAnimation[self.JeepAnimation.clip.name].speed = self.PauseJeepSpeed;
                                }
                            }
                            // Animal speeds are restored the same way as when leaving the gate
                            // achievement screen, skipping dead animals.
                            self.AnimalSpeed = 1;
                            self.PauseAnimalAnimations();
                            self.BirdFlightAni[0][self.BirdFlightAni[0].clip.name].speed = 0.45f;
                            if (!self.CrocDead[0])
                                self.CrocAnimation[0]["CrocIdle"].speed = 0.3f;
                            self.iLoop = 0;
                            while (self.iLoop < 9)
                            {
                                if (!self.ZebraDead[self.iLoop])
                                    self.ZebraAniState[self.iLoop].speed = self.ZebraSpeed[self.iLoop];
                                if (!self.WildebeastDead[self.iLoop])
                                    self.WildebeastAniState[self.iLoop].speed = self.WildebeastSpeed[self.iLoop];
                                self.iLoop++;
                            }
                            self.iLoop = 0;
                            while (self.iLoop < 4)
                            {
                                if (!self.RhinoDead[self.iLoop])
                                    self.RhinoAniState[self.iLoop].speed = self.RhinoSpeed[self.iLoop];
                                if (!self.ElephantDead[self.iLoop])
                                    self.ElephantAniState[self.iLoop].speed = self.ElephantSpeed[self.iLoop];
                                if (!self.GiraffeDead[self.iLoop])
                                    self.GiraffeAniState[self.iLoop].speed = self.GiraffeSpeed[self.iLoop];
                                self.iLoop++;
                            }
                            self.iLoop = 0;
                            while (self.iLoop < 5)
                            {
                                if (!self.LionessDead[self.iLoop])
                                    self.LionessAniState[self.iLoop].speed = self.LionessSpeed[self.iLoop];
                                if (!self.ReedBuckDead[self.iLoop])
                                    self.ReedBuckAniState[self.iLoop].speed = self.ReedBuckSpeed[self.iLoop];
                                self.iLoop++;
                            }
                            if (!self.ReedBuckDead[5])
                                self.ReedBuckAniState[5].speed = self.ReedBuckSpeed[5];
                            // HitSomething is cleared so the next shot starts with no hit
                            // recorded.
                            self.HitSomething = false;
                            self.ButtonSound.Play();
                        }
                    }
                    else if (self.InPause)
                    {
                        // Pause menu: the touched button is tinted to 0.75 grey and sets
                        // GoingResume, GoingControls or GoingQuit. It then leaves InPause and sets
                        // OutPause with OutPauseWait 0. While OutPause is set, every later touch
                        // run ends at the top of this method.
                        if (self.ResumeImage.HitTest(self.IphoneTouchPos))
                        {
                            self.ResumeImage.color = new Color(0.75f, 0.75f, 0.75f);
                            self.GoingResume = true;
                            self.InPause = false;
                            self.OutPause = true;
                            self.OutPauseWait = 0;
                            self.ButtonSound.Play();
                        }
                        else if (self.ControlsImage.HitTest(self.IphoneTouchPos))
                        {
                            self.ControlsImage.color = new Color(0.75f, 0.75f, 0.75f);
                            self.GoingControls = true;
                            self.InPause = false;
                            self.OutPause = true;
                            self.OutPauseWait = 0;
                            self.ButtonSound.Play();
                        }
                        else if (self.QuitImage.HitTest(self.IphoneTouchPos))
                        {
                            self.QuitImage.color = new Color(0.75f, 0.75f, 0.75f);
                            self.GoingQuit = true;
                            self.InPause = false;
                            self.OutPause = true;
                            self.OutPauseWait = 0;
                            self.ButtonSound.Play();
                        }
                    }
                    else if (!self.HuntTypeDrive && self.BrakeButtonImage.HitTest(self.IphoneTouchPos))
                    {
                        // Brake button, tested only outside drive mode. A multiplayer passenger
                        // cannot use it while the driver is still connected.
                        if (self.MultiplayerGame && self.MPTypePassenger && !self.MPDriverDroppedOut)
                            return false;
                        // With tap-to-move on, each tap toggles JeepSpeeding; with it off, a tap
                        // always starts the jeep. Starting resets JeepEngineStartVal and plays the
                        // start sound if JeepSpeedVal is below 0.03, otherwise the rev sound.
                        // Example: 0.02 plays the start sound, 0.05 the rev sound.
                        if (self.VarControlsTaptoMove != 0)
                        {
                            if (self.JeepSpeeding)
                                self.JeepSpeeding = false;
                            else
                            {
                                self.JeepSpeeding = true;
                                self.JeepEngineStartVal = 0;
                                if (!(self.JeepSpeedVal >= 0.03f))
                                    self.JeepStartSound.Play();
                                else
                                    self.JeepRevSound.Play();
                            }
                        }
                        else
                        {
                            self.JeepSpeeding = true;
                            self.JeepEngineStartVal = 0;
                            if (!(self.JeepSpeedVal >= 0.03f))
                                self.JeepStartSound.Play();
                            else
                                self.JeepRevSound.Play();
                        }
                        // In a multiplayer game with the driver present, the new JeepSpeeding
                        // state is sent to every peer as "1" or "0".
                        if (self.MultiplayerGame && !self.MPDriverDroppedOut)
                        {
                            if (self.JeepSpeeding)
                                GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", "JeepSpeed", "1", true);
                            else
                                GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", "JeepSpeed", "0", true);
                        }
                    }
                    else if (self.ArrowLeftImage.enabled && self.ArrowLeftImage.HitTest(self.IphoneTouchPos))
                    {
                        // Left arrow, handled only while it is shown and not for a passenger whose
                        // driver is connected. ArrowsTurnOff runs first. Then every active path
                        // stage from index 1 to 8 becomes a pending left turn and is cleared;
                        // index 0 is never checked. Peers receive "1".
                        if (self.MultiplayerGame && self.MPTypePassenger && !self.MPDriverDroppedOut)
                            return false;
                        self.ButtonSound.Play();
                        self.ArrowsTurnOff();
                        self.iLoop = 1;
                        for (; self.iLoop < 9; self.iLoop++)
                            if (self.JeepPathStage[self.iLoop])
                            {
                                self.JeepCrossRoadsLeft[self.iLoop] = true;
                                self.JeepPathStage[self.iLoop] = false;
                            }
                        if (self.MultiplayerGame)
                            GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", "Arrows", "1", true);
                    }
                    else if (self.ArrowRightImage.enabled && self.ArrowRightImage.HitTest(self.IphoneTouchPos))
                    {
                        // Right arrow: same as the left arrow, but it sets JeepCrossRoadsRight and
                        // sends "2" to peers.
                        if (self.MultiplayerGame && self.MPTypePassenger && !self.MPDriverDroppedOut)
                            return false;
                        self.ButtonSound.Play();
                        self.ArrowsTurnOff();
                        self.iLoop = 1;
                        for (; self.iLoop < 9; self.iLoop++)
                            if (self.JeepPathStage[self.iLoop])
                            {
                                self.JeepCrossRoadsRight[self.iLoop] = true;
                                self.JeepPathStage[self.iLoop] = false;
                            }
                        if (self.MultiplayerGame)
                            GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", "Arrows", "2", true);
                    }
                    else if (self.GunScreen)
                    {
                        // Gun selection screen. The rifle area picks GunType 1, and the elephant
                        // gun area picks GunType 2 only while GunElphantBullets is above 0. Either
                        // choice closes the selector, shows the scope again and sets both cameras
                        // to ZoomLength.
                        if (self.GunRiffleAreaImage.HitTest(self.IphoneTouchPos))
                        {
                            self.GunScreen = false;
                            self.ScopeGunAreaImage.enabled = true;
                            self.GunRiffleAreaImage.enabled = false;
                            self.GunElephantAreaImage.enabled = false;
                            self.GunType = 1;
                            self.ScopeElephantGunImage.enabled = false;
                            self.ScopeGunImage.enabled = true;
                            self.GunOverlayImage.active = false;
                            self.GunRiffleName.enabled = false;
                            self.GunElephantName.enabled = false;
                            self.GunElephantBulletsAm.enabled = false;
                            self.GunBoxLeftObj.active = false;
                            self.GunBoxRightObj.active = false;
                            self.GunRiffleObj.active = false;
                            self.GunElephantObj.active = false;
                            self.GunRiffleAniObj.active = false;
                            self.GunElephantAniObj.active = false;
                            self.ScopeImage.enabled = true;
                            self.ScopeZoomImage.enabled = true;
                            self.TouchZoomImage.enabled = true;
                            if (self.HuntTypeDrive)
                                self.FireButtonBigImage.enabled = true;
                            if (self.HuntTypeHunt || self.HuntTypeExplore)
                                self.FireButtonImage.enabled = true;
                            self.ScopeButtonImage.enabled = true;
                            self.OurCamera.fieldOfView = self.ZoomLength;
                            self.CameraSkyBox.fieldOfView = self.ZoomLength;
                            self.ButtonSound.Play();
                        }
                        // An elephant gun touch with no bullets left does not select it here.
                        if (self.GunElephantAreaImage.HitTest(self.IphoneTouchPos) && self.GunElphantBullets > 0)
                        {
                            self.GunScreen = false;
                            self.ScopeGunAreaImage.enabled = true;
                            self.GunRiffleAreaImage.enabled = false;
                            self.GunElephantAreaImage.enabled = false;
                            self.GunType = 2;
                            self.ScopeElephantGunImage.enabled = true;
                            self.ScopeGunImage.enabled = false;
                            self.GunOverlayImage.active = false;
                            self.GunRiffleName.enabled = false;
                            self.GunElephantName.enabled = false;
                            self.ScopeBulletsImage.enabled = true;
                            self.ScopeBulletsNo.enabled = true;
                            self.GunElephantBulletsAm.enabled = false;
                            self.GunBoxLeftObj.active = false;
                            self.GunBoxRightObj.active = false;
                            self.GunRiffleObj.active = false;
                            self.GunElephantObj.active = false;
                            self.GunRiffleAniObj.active = false;
                            self.GunElephantAniObj.active = false;
                            self.ScopeImage.enabled = true;
                            self.ScopeZoomImage.enabled = true;
                            self.TouchZoomImage.enabled = true;
                            if (self.HuntTypeDrive)
                                self.FireButtonBigImage.enabled = true;
                            if (self.HuntTypeHunt || self.HuntTypeExplore)
                                self.FireButtonImage.enabled = true;
                            self.ScopeButtonImage.enabled = true;
                            if (self.GunUnlocked)
                            {
                                self.ScopeGunAreaImage.enabled = true;
                                if (self.GunType == 1)
                                    self.ScopeGunImage.enabled = true;
                                else
                                {
                                    self.ScopeElephantGunImage.enabled = true;
                                    self.ScopeBulletsImage.enabled = true;
                                    self.ScopeBulletsNo.enabled = true;
                                }
                            }
                            self.OurCamera.fieldOfView = self.ZoomLength;
                            self.CameraSkyBox.fieldOfView = self.ZoomLength;
                            self.ButtonSound.Play();
                        }
                        // A touch away from the brake and joystick closes the selector and keeps
                        // the current GunType, showing its icon. The three tests are independent
                        // ifs, so a touch already handled above can pass this one too and repeat
                        // the closing steps.
                        if (!self.BrakeButtonImage.HitTest(self.IphoneTouchPos) && !self.JoystickImage.HitTest(self.IphoneTouchPos))
                        {
                            self.GunScreen = false;
                            self.ScopeGunAreaImage.enabled = true;
                            self.GunRiffleAreaImage.enabled = false;
                            self.GunElephantAreaImage.enabled = false;
                            self.GunOverlayImage.active = false;
                            self.GunRiffleName.enabled = false;
                            self.GunElephantName.enabled = false;
                            if (self.GunType == 2)
                            {
                                self.ScopeBulletsImage.enabled = true;
                                self.ScopeBulletsNo.enabled = true;
                            }
                            self.GunElephantBulletsAm.enabled = false;
                            self.GunBoxLeftObj.active = false;
                            self.GunBoxRightObj.active = false;
                            self.GunRiffleObj.active = false;
                            self.GunElephantObj.active = false;
                            self.GunRiffleAniObj.active = false;
                            self.GunElephantAniObj.active = false;
                            self.ScopeImage.enabled = true;
                            self.ScopeZoomImage.enabled = true;
                            self.TouchZoomImage.enabled = true;
                            if (self.HuntTypeDrive)
                                self.FireButtonBigImage.enabled = true;
                            if (self.HuntTypeHunt || self.HuntTypeExplore)
                                self.FireButtonImage.enabled = true;
                            self.ScopeButtonImage.enabled = true;
                            if (self.GunType == 1)
                                self.ScopeGunImage.enabled = true;
                            else
                                self.ScopeElephantGunImage.enabled = true;
                            self.OurCamera.fieldOfView = self.ZoomLength;
                            self.CameraSkyBox.fieldOfView = self.ZoomLength;
                            self.ButtonSound.Play();
                        }
                    }
                    else
                    {
                        // In-game HUD. The gun area opens the selector only while a gun icon is
                        // showing. Opening hides the scope, zoom, fire and scope button controls,
                        // shows both gun models and their names, resets both cameras to 45 and
                        // ends the pass.
                        if (self.ScopeGunImage.enabled || self.ScopeElephantGunImage.enabled)
                        {
                            if (self.ScopeGunAreaImage.HitTest(self.IphoneTouchPos))
                            {
                                self.GunScreen = true;
                                self.GunRiffleAreaImage.enabled = true;
                                self.GunElephantAreaImage.enabled = true;
                                self.ScopeGunImage.enabled = false;
                                self.ScopeElephantGunImage.enabled = false;
                                self.ScopeGunAreaImage.enabled = false;
                                self.GunOverlayImage.active = true;
                                self.ScopeBulletsImage.enabled = false;
                                self.ScopeBulletsNo.enabled = false;
                                self.GunRiffleName.enabled = true;
                                self.GunElephantName.enabled = true;
                                self.GunElephantBulletsAm.enabled = true;
                                self.GunBoxLeftObj.active = true;
                                self.GunBoxRightObj.active = true;
                                self.GunRiffleObj.active = true;
                                self.GunElephantObj.active = true;
                                self.GunRiffleAniObj.active = true;
                                self.GunElephantAniObj.active = true;
                                self.ScopeImage.enabled = false;
                                self.ScopeZoomImage.enabled = false;
                                self.TouchZoomImage.enabled = false;
                                self.FireButtonImage.enabled = false;
                                self.FireButtonBigImage.enabled = false;
                                self.ScopeButtonImage.enabled = false;
                                self.OurCamera.fieldOfView = 45;
                                self.CameraSkyBox.fieldOfView = 45;
                                self.ButtonSound.Play();
                                return false;
                            }
                        }
                        // Fire needs a visible fire button that is hit. The elephant gun with 0
                        // bullets does nothing. A shot is taken only when Time.time is later than
                        // TimeSinceLastPlay plus MinTimeBetweenPlays. Example: a last shot at 10.0
                        // with a gap of 1.0 ignores a touch at 10.5 and fires at 11.2.
                        if (self.FireButtonImage.enabled || self.FireButtonBigImage.enabled)
                        {
                            if (self.FireButtonImage.HitTest(self.IphoneTouchPos) || self.FireButtonBigImage.HitTest(self.IphoneTouchPos))
                            {
                                if (self.GunType == 2 && self.GunElphantBullets == 0)
                                    return false;
                                if (!(Time.time <= self.MinTimeBetweenPlays + self.TimeSinceLastPlay))
                                {
                                    // Peers are told first. The bullet is then placed at the main
                                    // camera's position and rotation, and the view switches to the
                                    // bullet camera.
                                    if (self.MultiplayerGame)
                                        GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", "PlayerFire", "1", true);
                                    // The bullet object is turned off before it is moved and on
                                    // again afterwards, so it is re-enabled at the new pose.
                                    self.BulletObj.active = false;
                                    self.BulletFiring = true;
                                    self.BulletTransform.position = self.CameraTransform.position;
                                    self.BulletTransform.rotation = self.CameraTransform.rotation;
                                    self.BulletObj.active = true;
                                    self.BulletPartRend.enabled = false;
                                    self.DetectionObj.active = true;
                                    self.BulletCameraObj.active = true;
                                    self.CameraObj.active = false;
                                    self.CameraGUI.enabled = false;
                                    self.BulletPartRend.enabled = true;
                                    // Flight values restart at speed 2, distance 0, height 0 and a
                                    // 90-degree bullet camera view, with slow motion off.
                                    self.BulletSpeed = 2;
                                    self.BulletDistance = 0;
                                    self.BulletHeight = 0;
                                    self.BulletCamFieldView = 90;
                                    self.BulletCamera.fieldOfView = self.BulletCamFieldView;
                                    self.BulletCamViewAm = 0;
                                    self.BulletSlowMo = false;
                                    self.Bullet60ImageObj.active = false;
                                    self.BulletImageObj.active = false;
                                    if (self.GunType == 2)
                                        self.Bullet60ImageObj.active = true;
                                    else
                                        self.BulletImageObj.active = true;
                                    self.ZoomSound.Stop();
                                    self.ZoomSfx = false;
                                    // The elephant gun plays the fire sound at pitch 0.9, and any
                                    // other gun at 1.
                                    if (self.GunType == 2)
                                    {
                                        self.FireSound.pitch = 0.9f;
                                        self.FireSound.Play();
                                    }
                                    else
                                    {
                                        self.FireSound.pitch = 1;
                                        self.FireSound.Play();
                                    }
                                    self.FireButtonImage.enabled = false;
                                    self.FireButtonBigImage.enabled = false;
                                    // TimeSinceLastPlay is updated only when a shot is taken, so a
                                    // touch ignored during the gap does not extend the wait.
                                    self.TimeSinceLastPlay = Time.time;
                                    if (self.GunType == 2)
                                    {
                                        // One elephant bullet is spent and saved to PlayerPrefs,
                                        // guarded so it never goes below 0, and both counters show
                                        // what is left. Example: 3 bullets become 2, shown as "x
                                        // 2" and "2".
                                        if (self.GunElphantBullets > 0)
                                        {
                                            self.GunElphantBullets--;
                                            PlayerPrefs.SetInt("GunElphantBullets", self.GunElphantBullets);
                                        }
                                        self.GunElephantBulletsAm.text = "x " + self.GunElphantBullets.ToString("f0");
                                        self.ScopeBulletsNo.text = self.GunElphantBullets.ToString("f0");
                                    }
                                    // Under gyro control, device motion is stopped when the bullet
                                    // is fired.
                                    if (self.VarControlsGyro == 1)
                                        DeviceMotionBinding.stop();
                                    self.HitSomething = false;
                                }
                                return false;
                            }
                        }
                        // Scope button: opens the scope if it is closed, with the gun icon when
                        // the gun is unlocked, the fire button for the hunt type, touch zoom
                        // hidden and both cameras at ZoomLength. A touch while the scope is open
                        // does nothing, and the else-if chain stops the zoom and closing tests
                        // from running.
                        if (self.ScopeButtonImage.HitTest(self.IphoneTouchPos))
                        {
                            if (!self.DisplayScope)
                            {
                                self.ScopeZooming = true;
                                self.DisplayScope = true;
                                self.ScopeImage.enabled = true;
                                self.ScopeZoomImage.enabled = true;
                                if (self.GunUnlocked)
                                {
                                    self.ScopeGunAreaImage.enabled = true;
                                    if (self.GunType == 1)
                                        self.ScopeGunImage.enabled = true;
                                    else
                                    {
                                        self.ScopeElephantGunImage.enabled = true;
                                        self.ScopeBulletsImage.enabled = true;
                                        self.ScopeBulletsNo.enabled = true;
                                    }
                                }
                                if (self.HuntTypeDrive)
                                    self.FireButtonBigImage.enabled = true;
                                if (self.HuntTypeHunt || self.HuntTypeExplore)
                                    self.FireButtonImage.enabled = true;
                                self.TouchZoomImage.enabled = false;
                                self.OurCamera.fieldOfView = self.ZoomLength;
                                self.CameraSkyBox.fieldOfView = self.ZoomLength;
                            }
                        }
                        else if (self.TouchZoomImage.enabled && self.TouchZoomImage.HitTest(self.IphoneTouchPos) && !self.ScopeButtonImage.HitTest(self.IphoneTouchPos))
                        {
                            // Touch zoom area, outside the scope button: opens the scope the same
                            // way, then records the touch height in ZoomTouchPo and sets
                            // ZoomTouch.
                            self.ScopeZooming = true;
                            self.DisplayScope = true;
                            self.ScopeImage.enabled = true;
                            self.ScopeZoomImage.enabled = true;
                            if (self.GunUnlocked)
                            {
                                self.ScopeGunAreaImage.enabled = true;
                                if (self.GunType == 1)
                                    self.ScopeGunImage.enabled = true;
                                else
                                {
                                    self.ScopeElephantGunImage.enabled = true;
                                    self.ScopeBulletsImage.enabled = true;
                                    self.ScopeBulletsNo.enabled = true;
                                }
                            }
                            if (self.HuntTypeDrive)
                                self.FireButtonBigImage.enabled = true;
                            if (self.HuntTypeHunt || self.HuntTypeExplore)
                                self.FireButtonImage.enabled = true;
                            self.TouchZoomImage.enabled = false;
                            self.OurCamera.fieldOfView = self.ZoomLength;
                            self.CameraSkyBox.fieldOfView = self.ZoomLength;
                            if (self.IphoneTouchPos.y > self.ScopeButtonImage.pixelInset.y - 32 || !(self.IphoneTouchPos.y >= self.ScopeButtonImage.pixelInset.y - 32))
                            {
                                self.ZoomTouch = true;
                                self.ZoomTouchPo = self.IphoneTouchPos.y;
                            }
                        }
                        else
                        {
                            // Scope zoom image, outside the scope button: opens the scope if it is
                            // closed, then records the touch height in ZoomTouchPo with ZoomTouch
                            // set. It ends the pass there, so the closing test below does not run
                            // for this touch.
                            if (self.ScopeZoomImage.enabled && self.ScopeZoomImage.HitTest(self.IphoneTouchPos) && !self.ScopeButtonImage.HitTest(self.IphoneTouchPos))
                            {
                                if (!self.DisplayScope)
                                {
                                    self.ScopeZooming = true;
                                    self.DisplayScope = true;
                                    self.ScopeImage.enabled = true;
                                    self.ScopeZoomImage.enabled = true;
                                    if (self.HuntTypeDrive)
                                        self.FireButtonBigImage.enabled = true;
                                    if (self.HuntTypeHunt || self.HuntTypeExplore)
                                        self.FireButtonImage.enabled = true;
                                    if (self.GunUnlocked)
                                    {
                                        self.ScopeGunAreaImage.enabled = true;
                                        if (self.GunType == 1)
                                            self.ScopeGunImage.enabled = true;
                                        else
                                        {
                                            self.ScopeElephantGunImage.enabled = true;
                                            self.ScopeBulletsImage.enabled = true;
                                            self.ScopeBulletsNo.enabled = true;
                                        }
                                    }
                                    self.ScopeZoomImage.enabled = true;
                                    self.TouchZoomImage.enabled = false;
                                    self.OurCamera.fieldOfView = self.ZoomLength;
                                    self.CameraSkyBox.fieldOfView = self.ZoomLength;
                                }
                                if (self.IphoneTouchPos.y > self.ScopeButtonImage.pixelInset.y - 32 || !(self.IphoneTouchPos.y >= self.ScopeButtonImage.pixelInset.y - 32))
                                {
                                    self.ZoomTouch = true;
                                    self.ZoomTouchPo = self.IphoneTouchPos.y;
                                    return false;
                                }
                            }
                            // With the scope up, a touch away from the brake and joystick closes
                            // it. The scope parts, gun selector and fire buttons are hidden, touch
                            // zoom comes back, both cameras return to 45 and ZoomTouch is cleared.
                            // Under gyro control DeviceMotionBinding.reset is called.
                            if (self.ScopeImage.enabled && !self.BrakeButtonImage.HitTest(self.IphoneTouchPos) && !self.JoystickImage.HitTest(self.IphoneTouchPos))
                            {
                                self.DisplayScope = false;
                                if (self.VarControlsGyro == 1)
                                    DeviceMotionBinding.reset();
                                self.ScopeImage.enabled = false;
                                self.FireButtonImage.enabled = false;
                                self.FireButtonBigImage.enabled = false;
                                self.ScopeZoomImage.enabled = false;
                                self.GunScreen = false;
                                self.ScopeGunImage.enabled = false;
                                self.ScopeElephantGunImage.enabled = false;
                                self.ScopeGunAreaImage.enabled = false;
                                self.ScopeBulletsImage.enabled = false;
                                self.ScopeBulletsNo.enabled = false;
                                self.TouchZoomImage.enabled = true;
                                self.OurCamera.fieldOfView = 45;
                                self.CameraSkyBox.fieldOfView = 45;
                                self.ZoomTouch = false;
                            }
                            else if (self.IphoneTapCount >= 2 && !self.JoystickImage.HitTest(self.IphoneTouchPos) && !self.JoystickOuterImage.HitTest(self.IphoneTouchPos))
                            {
                                // A tap count of 2 or more away from the joystick opens the pause
                                // menu. Every HUD and gun-selector element is hidden, and the
                                // three menu buttons appear tinted 0.5 grey over the dark overlay
                                // and border.
                                self.ButtonSound.Play();
                                self.InPause = true;
                                self.ZoomSound.Stop();
                                self.JoyReset();
                                self.FadeOutImage.enabled = false;
                                self.ResumeImage.color = new Color(0.5f, 0.5f, 0.5f);
                                self.ControlsImage.color = new Color(0.5f, 0.5f, 0.5f);
                                self.QuitImage.color = new Color(0.5f, 0.5f, 0.5f);
                                self.DarkOverlayObj.active = true;
                                self.BorderImage.enabled = true;
                                self.PauseBoxObj.active = true;
                                self.PauseJeepSafariImage.enabled = true;
                                self.ResumeImage.enabled = true;
                                self.ControlsImage.enabled = true;
                                self.QuitImage.enabled = true;
                                // Gyro control is stopped; otherwise the joystick images are
                                // hidden.
                                if (self.VarControlsGyro == 1)
                                    DeviceMotionBinding.stop();
                                else
                                {
                                    self.JoystickOuterImage.enabled = false;
                                    self.JoystickImage.enabled = false;
                                }
                                self.FireButtonImage.enabled = false;
                                self.FireButtonBigImage.enabled = false;
                                self.BrakeButtonImage.enabled = false;
                                self.ScopeButtonImage.enabled = false;
                                self.ScopeZoomImage.enabled = false;
                                self.TouchZoomImage.enabled = false;
                                self.ScopeGunImage.enabled = false;
                                self.ScopeElephantGunImage.enabled = false;
                                self.ScopeGunAreaImage.enabled = false;
                                self.ScopeBulletsImage.enabled = false;
                                self.ScopeBulletsNo.enabled = false;
                                self.GunRiffleAreaImage.enabled = false;
                                self.GunElephantAreaImage.enabled = false;
                                self.GunOverlayImage.active = false;
                                self.GunRiffleName.enabled = false;
                                self.GunElephantName.enabled = false;
                                self.GunElephantBulletsAm.enabled = false;
                                self.GunBoxLeftObj.active = false;
                                self.GunBoxRightObj.active = false;
                                self.GunRiffleObj.active = false;
                                self.GunElephantObj.active = false;
                                self.GunRiffleAniObj.active = false;
                                self.GunElephantAniObj.active = false;
                                self.ScopeImage.enabled = false;
                                // The scope button height is saved before the controls preview
                                // moves it, so the controls return branch can put it back.
                                self.OldScopeButtonY = self.ScopeButtonImage.pixelInset.y;
                                // A multiplayer game stops here, so the jeep, its sounds, the
                                // arrows and the animals keep running. The freeze below applies
                                // only to single-player games.
                                if (self.MultiplayerGame)
                                    return false;
                                // PauseJeepSpeed keeps the jeep's speed for the gate and stats
                                // exits to restore, and is stored before the animation is stopped.
                                self.PauseJeepSpeed = self.JeepSpeedVal;
                                self.JeepAnimation[self.JeepAnimation.clip.name].speed = 0;
                                self.JeepMoveSound.Stop();
                                self.JeepBridgeSound.Stop();
                                self.ArrowLeftImage.enabled = false;
                                self.ArrowRightImage.enabled = false;
                                self.GreatShotImage.enabled = false;
                                self.GreatOneMoreImage.enabled = false;
                                self.GreatTwoMoreImage.enabled = false;
                                self.iLoop = 0;
                                // Freezes every animal, dead or alive, and hides the zebra and
                                // wildebeest dust. The loops split the work between body and
                                // increment, so each array needs the same counts as the restore
                                // loops: 9, 4, 5, plus reedbuck index 5.
                                for (; self.iLoop < 9; self.WildebeastDustObj[self.iLoop].active = false , self.ZebraAniState[self.iLoop].speed = 0 , self.WildebeastAniState[self.iLoop].speed = 0 , self.iLoop++)
                                    self.ZebraDustObj[self.iLoop].active = false;
                                self.AnimalSpeed = 0;
                                self.PauseAnimalAnimations();
                                self.iLoop = 0;
                                for (; self.iLoop < 4; self.ElephantAniState[self.iLoop].speed = 0 , self.GiraffeAniState[self.iLoop].speed = 0 , self.iLoop++)
                                    self.RhinoAniState[self.iLoop].speed = 0;
                                self.iLoop = 0;
                                for (; self.iLoop < 5; self.ReedBuckAniState[self.iLoop].speed = 0 , self.iLoop++)
                                    self.LionessAniState[self.iLoop].speed = 0;
                                self.ReedBuckAniState[5].speed = 0;
                            }
                            else
                                YieldDefault(1);
                        }
                    }
                }
                // Every touch handler ends here and finishes the coroutine; only the submit Yes
                // path returns true from MoveNext.
                return false;
            }
        }
    }
}
