/*
 * Per-frame update routines for the menu, stats and emblem-achievement screens, plus the
 * multiplayer connection handshake. Each routine moves its screen on by a fixed step per call, so
 * every timing here is counted in calls rather than seconds. EmblemAchievementSetUp must run
 * before EmblemAchievementUpdate, because it resets the flash counters that the update reads. The
 * game-type choice passes control onward by flag: MenuTypeScreenUpdate either calls VarInit or
 * sets MPTypeScreen, and MPTypeScreenUpdate then sets MPConnectScreen. MPConnectScreenUpdate calls
 * VarInit once both sides report that their animals are set up.
 */
using UnityEngine;
using UnityScript.Lang;

public partial class SafariMainLoop : MonoBehaviour
{
    /// <summary>
    /// Hides every gameplay HUD element and the gun, scope and bullet objects. It freezes the jeep
    /// and all animals and swaps to the stats camera with the gate achievement objects shown.
    /// Setting an AnimationState speed to 0 keeps the clip at its current time rather than
    /// rewinding it.
    /// </summary>
    public virtual void EmblemAchievementSetUp()
    {
        InGateAchievement = true;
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
        GunOverlayImage.SetActive(false);
        GunRiffleName.enabled = false;
        GunElephantName.enabled = false;
        ScopeBulletsImage.enabled = false;
        ScopeBulletsNo.enabled = false;
        GunElephantBulletsAm.enabled = false;
        GunBoxLeftObj.SetActive(false);
        GunBoxRightObj.SetActive(false);
        GunRiffleObj.SetActive(false);
        GunElephantObj.SetActive(false);
        GunRiffleAniObj.SetActive(false);
        GunElephantAniObj.SetActive(false);
        TouchZoomImage.enabled = false;
        ScopeImage.enabled = false;
        ScopeZoomImage.enabled = false;
        BulletObj.SetActive(false);
        BulletCameraObj.SetActive(false);
        Bullet60ImageObj.SetActive(false);
        BulletImageObj.SetActive(false);
        BulletPartRend.enabled = false;
        DetectionObj.SetActive(false);
        CameraSkyBox.fieldOfView = OurCamera.fieldOfView;
        // Keeps the jeep's current speed in PauseJeepSpeed before its animation is frozen at the
        // current time.
        PauseJeepSpeed = JeepSpeedVal;
        JeepAnimation[JeepAnimation.clip.name].speed = 0;
        AnimalSpeed = 0;
        PauseAnimalAnimations();
        iLoop = 0;
        // Nine zebras and nine wildebeest, so each of these four arrays needs indexes 0 to 8; the
        // dust objects are hidden too, so frozen herds leave no dust.
        while (iLoop < 9)
        {
            ZebraDustObj[iLoop].SetActive(false);
            WildebeastDustObj[iLoop].SetActive(false);
            ZebraAniState[iLoop].speed = 0;
            WildebeastAniState[iLoop].speed = 0;
            iLoop++;
        }
        AnimalSpeed = 0;
        PauseAnimalAnimations();
        iLoop = 0;
        // Four each of elephants, giraffes and rhinos.
        while (iLoop < 4)
        {
            ElephantAniState[iLoop].speed = 0;
            GiraffeAniState[iLoop].speed = 0;
            RhinoAniState[iLoop].speed = 0;
            iLoop++;
        }
        // Five lionesses, and the first five of the reedbucks.
        iLoop = 0;
        while (iLoop < 5)
        {
            LionessAniState[iLoop].speed = 0;
            ReedBuckAniState[iLoop].speed = 0;
            iLoop++;
        }
        // The sixth reedbuck (index 5) is frozen outside the loop, so ReedBuckAniState needs at
        // least six entries, matching the six restored in MPConnectScreenUpdate.
        ReedBuckAniState[5].speed = 0;
        iLoop = 0;
        while (iLoop < 8)
        {
            GateObj[iLoop].SetActive(false);
            iLoop++;
        }
        StatsBorderOb.SetActive(true);
        CameraObj.SetActive(false);
        CameraGUI.enabled = true;
        StatsJeepOb.SetActive(false);
        // The stats camera takes the gameplay camera's pose, raised one unit on y.
        // Transform.position returns a Vector3 copy, so it is read, changed and assigned back.
        StatsCameraTransform.position = CameraTransform.position;
        Vector3 statsCameraPosition = StatsCameraTransform.position;
        statsCameraPosition.y = statsCameraPosition.y + 1;
        StatsCameraTransform.position = statsCameraPosition;
        StatsCameraTransform.rotation = CameraTransform.rotation;
        StatsScreenOb.SetActive(true);
        iLoop = 0;
        while (iLoop < 8)
        {
            GateAchieveObj[iLoop].SetActive(true);
            iLoop++;
        }
        // Resetting both counters makes EmblemAchievementUpdate replay its flash sequence from the
        // start each time this screen is set up.
        AchieveFlashWait = 0;
        AchieveFlashCount = 0;
        GateAchieveAnimation.Play();
    }

    /// <summary>
    /// Flashes the newly earned gate emblems four times, then fades them out. While
    /// AchieveFlashWait is 1 to 10 the gates stay shown, and from 11 to 20 they are hidden. At 21
    /// both blocks run in the same call, so the gates are hidden and then shown again, and the wait
    /// restarts. One flash therefore takes 21 calls, and four take 84. Emblem 8 pairs with fade
    /// material 1 and gate object 3, on up to emblem 12 with material 5 and object 7. Gate objects
    /// 0 to 2 are never touched here.
    /// </summary>
    public virtual void EmblemAchievementUpdate()
    {
        if (AchieveFlashCount < 4)
        {
            AchieveFlashWait++;
            if (AchieveFlashWait > 10)
            {
                // A gate takes part only while its emblem is unlocked and its material alpha is
                // still above zero, so already faded gates no longer flash.
                if (TrophyEmblemUnlocked[8] && !(GateFadeMaterial[1].color.a <= 0.0f)) GateAchieveObj[3].SetActive(false);
                if (TrophyEmblemUnlocked[9] && !(GateFadeMaterial[2].color.a <= 0.0f)) GateAchieveObj[4].SetActive(false);
                if (TrophyEmblemUnlocked[10] && !(GateFadeMaterial[3].color.a <= 0.0f)) GateAchieveObj[5].SetActive(false);
                if (TrophyEmblemUnlocked[11] && !(GateFadeMaterial[4].color.a <= 0.0f)) GateAchieveObj[6].SetActive(false);
                if (TrophyEmblemUnlocked[12] && !(GateFadeMaterial[5].color.a <= 0.0f)) GateAchieveObj[7].SetActive(false);
            }
            if (AchieveFlashWait > 20)
            {
                AchieveFlashWait = 0;
                AchieveFlashCount++;
                if (TrophyEmblemUnlocked[8] && !(GateFadeMaterial[1].color.a <= 0.0f)) GateAchieveObj[3].SetActive(true);
                if (TrophyEmblemUnlocked[9] && !(GateFadeMaterial[2].color.a <= 0.0f)) GateAchieveObj[4].SetActive(true);
                if (TrophyEmblemUnlocked[10] && !(GateFadeMaterial[3].color.a <= 0.0f)) GateAchieveObj[5].SetActive(true);
                if (TrophyEmblemUnlocked[11] && !(GateFadeMaterial[4].color.a <= 0.0f)) GateAchieveObj[6].SetActive(true);
                if (TrophyEmblemUnlocked[12] && !(GateFadeMaterial[5].color.a <= 0.0f)) GateAchieveObj[7].SetActive(true);
            }
            // True only on the call that completes the second flash, because the wait is 0 just
            // after the reset and becomes 1 on the next call. Clearing JustUnlockedEmblem stops a
            // replay. Values outside 1 to 5 play nothing but are still cleared.
            if (AchieveFlashCount == 2 && AchieveFlashWait == 0)
            {
                if (JustUnlockedEmblem == 1) MeerCatDieSound.Play();
                if (JustUnlockedEmblem == 2) WildeBeastDieSound.Play();
                if (JustUnlockedEmblem == 3) CrocDieSound.Play();
                if (JustUnlockedEmblem == 4) RhinoDieSound.Play();
                if (JustUnlockedEmblem == 5) { FireSound.pitch = 0.9f; FireSound.Play(); }
                JustUnlockedEmblem = 0;
            }
            // After the fourth flash the return control appears, and from the next call on the
            // fade branch below runs instead.
            if (AchieveFlashCount == 4)
            {
                ReturnCurveImage.enabled = true;
                ShowReturnCurve = true;
            }
        }
        else
        {
            // The fade phase lowers each earned gate's alpha by 0.01 per call, so an alpha of 1
            // takes about 100 calls. The alpha-above-zero test then stops the decrement for that
            // gate.
            if (TrophyEmblemUnlocked[8] && !(GateFadeMaterial[1].color.a <= 0.0f))
            {
                Color gateColor = GateFadeMaterial[1].color;
                gateColor.a = gateColor.a - 0.01f;
                GateFadeMaterial[1].color = gateColor;
            }
            if (TrophyEmblemUnlocked[9] && !(GateFadeMaterial[2].color.a <= 0.0f))
            {
                Color gateColor = GateFadeMaterial[2].color;
                gateColor.a = gateColor.a - 0.01f;
                GateFadeMaterial[2].color = gateColor;
            }
            if (TrophyEmblemUnlocked[10] && !(GateFadeMaterial[3].color.a <= 0.0f))
            {
                Color gateColor = GateFadeMaterial[3].color;
                gateColor.a = gateColor.a - 0.01f;
                GateFadeMaterial[3].color = gateColor;
            }
            if (TrophyEmblemUnlocked[11] && !(GateFadeMaterial[4].color.a <= 0.0f))
            {
                Color gateColor = GateFadeMaterial[4].color;
                gateColor.a = gateColor.a - 0.01f;
                GateFadeMaterial[4].color = gateColor;
            }
            if (TrophyEmblemUnlocked[12] && !(GateFadeMaterial[5].color.a <= 0.0f))
            {
                Color gateColor = GateFadeMaterial[5].color;
                gateColor.a = gateColor.a - 0.01f;
                GateFadeMaterial[5].color = gateColor;
            }
        }
    }

    /// <summary>
    /// Runs the animal sounds and the coin tally every call. StatsScreenCount is capped at 100, so
    /// it stops growing and passes 6 only once after it is reset.
    /// </summary>
    public virtual void StatsScreenUpdate()
    {
        AnimalSounds();
        CoinAddUp();
        if (StatsScreenCount < 100) StatsScreenCount++;
        // Shows the return control on the call that brings the counter to 6.
        if (StatsScreenCount == 6)
        {
            ReturnCurveImage.enabled = true;
            ShowReturnCurve = true;
        }
        // Each active stats animal fades in by 0.2 alpha per call until it reaches 1, about five
        // calls starting from 0. The active property is the legacy GameObject flag.
        if (StatsRhinoOb.active && !(StatsRhinoMaterial.color.a >= 1))
        {
            Color statsColor = StatsRhinoMaterial.color;
            statsColor.a = statsColor.a + 0.2f;
            StatsRhinoMaterial.color = statsColor;
        }
        if (StatsMonkeyOb.active && !(StatsMonkeyMaterial.color.a >= 1))
        {
            Color statsColor = StatsMonkeyMaterial.color;
            statsColor.a = statsColor.a + 0.2f;
            StatsMonkeyMaterial.color = statsColor;
        }
        if (StatsCrocOb.active && !(StatsCrocMaterial.color.a >= 1))
        {
            Color statsColor = StatsCrocMaterial.color;
            statsColor.a = statsColor.a + 0.2f;
            StatsCrocMaterial.color = statsColor;
        }
        if (StatsZebraOb.active && !(StatsZebraMaterial.color.a >= 1))
        {
            Color statsColor = StatsZebraMaterial.color;
            statsColor.a = statsColor.a + 0.2f;
            StatsZebraMaterial.color = statsColor;
        }
        if (StatsWildeBeastOb.active && !(StatsWildebeastMaterial.color.a >= 1))
        {
            Color statsColor = StatsWildebeastMaterial.color;
            statsColor.a = statsColor.a + 0.2f;
            StatsWildebeastMaterial.color = statsColor;
        }
        if (StatsLionessOb.active && !(StatsLionessMaterial.color.a >= 1))
        {
            Color statsColor = StatsLionessMaterial.color;
            statsColor.a = statsColor.a + 0.2f;
            StatsLionessMaterial.color = statsColor;
        }
        if (StatsDoveOb.active && !(StatsDoveMaterial.color.a >= 1))
        {
            Color statsColor = StatsDoveMaterial.color;
            statsColor.a = statsColor.a + 0.2f;
            StatsDoveMaterial.color = statsColor;
        }
        if (StatsGiraffeOb.active && !(StatsGiraffeMaterial.color.a >= 1))
        {
            Color statsColor = StatsGiraffeMaterial.color;
            statsColor.a = statsColor.a + 0.2f;
            StatsGiraffeMaterial.color = statsColor;
        }
        if (StatsElephantOb.active && !(StatsElephantMaterial.color.a >= 1))
        {
            Color statsColor = StatsElephantMaterial.color;
            statsColor.a = statsColor.a + 0.2f;
            StatsElephantMaterial.color = statsColor;
        }
        // The baby elephant and the other elephant object share StatsElephantMaterial with the
        // main elephant. If more than one of them is active, the shared alpha can rise by more
        // than 0.2 in a single call.
        if (StatsBabyElephantOb.active && !(StatsElephantMaterial.color.a >= 1))
        {
            Color statsColor = StatsElephantMaterial.color;
            statsColor.a = statsColor.a + 0.2f;
            StatsElephantMaterial.color = statsColor;
        }
        if (StatsNoTsElephantOb.active && !(StatsElephantMaterial.color.a >= 1))
        {
            Color statsColor = StatsElephantMaterial.color;
            statsColor.a = statsColor.a + 0.2f;
            StatsElephantMaterial.color = statsColor;
        }
        if (StatsReedBuckOb.active && !(StatsReedBuckMaterial.color.a >= 1))
        {
            Color statsColor = StatsReedBuckMaterial.color;
            statsColor.a = statsColor.a + 0.2f;
            StatsReedBuckMaterial.color = statsColor;
        }
        if (StatsMeerCatOb.active && !(StatsMeerKatMaterial.color.a >= 1))
        {
            Color statsColor = StatsMeerKatMaterial.color;
            statsColor.a = statsColor.a + 0.2f;
            StatsMeerKatMaterial.color = statsColor;
        }
    }

    /// <summary>
    /// TrailBoxShrink sets the direction. Shrinking lowers the box's z scale by 0.005 per call and
    /// dims the lens flare by 0.05. From 0.03589296 that takes four calls to reach 0.016 or less,
    /// and then a score refresh starts. Growing raises z by 0.0025 per call, which is eight calls
    /// from 0.016 to 0.03589296, then enables the trails UI. FadeIn runs on every call in either
    /// direction.
    /// </summary>
    public virtual void MenuInTrailsUpdate()
    {
        if (TrailBoxShrink)
        {
            if (!(TrailsBoxTransform.localScale.z <= 0.016f))
            {
                if (!(LightLensFlare.brightness <= 0)) LightLensFlare.brightness = LightLensFlare.brightness - 0.05f;
                Vector3 trailsScale = TrailsBoxTransform.localScale;
                trailsScale.z = trailsScale.z - 0.005f;
                TrailsBoxTransform.localScale = trailsScale;
            }
            else if (!RefreshedScores)
            {
                // The flag is set before the coroutine starts, so later calls that still see the
                // small scale do not start GetScores again.
                RefreshedScores = true;
                TrailsPleaseWait.enabled = true;
                TrailsRefreshingScores.enabled = true;
                TrailsRefreshOverlayGUI.enabled = true;
                StartCoroutine(GetScores());
            }
        }
        else
        {
            if (!(TrailsBoxTransform.localScale.z >= 0.03589296f))
            {
                if (!(LightLensFlare.brightness >= 1)) LightLensFlare.brightness = LightLensFlare.brightness + 0.05f;
                Vector3 trailsScale = TrailsBoxTransform.localScale;
                trailsScale.z = trailsScale.z + 0.0025f;
                TrailsBoxTransform.localScale = trailsScale;
            }
            else
            {
                // These enables repeat on every call once the box is fully grown.
                ReturnCurveImage.enabled = true;
                ShowReturnCurve = true;
                TrailsRefreshText.enabled = true;
                TrailSliderGUI.enabled = true;
                TrailSliderBallGUI.enabled = true;
                TrailTabScoreWord.enabled = true;
                TrailTabTrailWord.enabled = true;
                TrailTabScoreObj.enabled = true;
                TrailTabTrailObj.enabled = true;
            }
        }
        FadeIn();
    }

    /// <summary>
    /// Reads the jeep animation's current time in seconds. Each TimeStage flag lets its block run
    /// once, when that time first passes 5, 6, 8 or 10 seconds. If one call jumps past several
    /// thresholds, their blocks all run in that call in ascending order. A set flag does not run
    /// its block again, even if the clip time goes back down.
    /// </summary>
    public virtual void MenuTerrainUpdate()
    {
        JeepTime = JeepAnimation[JeepAnimation.clip.name].time;
        if (!TimeStage[5] && !(JeepTime <= 5))
        {
            TimeStage[5] = true;
            // LowGradeGame picks the low-detail tree arrays instead of the full ones, and the same
            // indexes are used in both.
            if (LowGradeGame)
            {
                MimLowTreeObj[2].SetActive(false);
                MimLowTreeTopObj[2].SetActive(false);
            }
            else
            {
                MimTreeObj[2].SetActive(false);
                MimTreeTopObj[2].SetActive(false);
            }
            TerrainRenderer[8].SetActive(true);
            TerrainRenderer[9].SetActive(true);
            TerrainRenderer[15].SetActive(true);
            TerrainRenderer[16].SetActive(true);
            TerrainRenderer[17].SetActive(true);
            TerrainRenderer[18].SetActive(true);
        }
        if (!TimeStage[6] && !(JeepTime <= 6))
        {
            TimeStage[6] = true;
            if (LowGradeGame)
            {
                MimLowTreeObj[5].SetActive(true);
                MimLowTreeTopObj[5].SetActive(true);
                MimLowTreeObj[8].SetActive(true);
                MimLowTreeTopObj[8].SetActive(true);
                MimLowTreeObj[10].SetActive(true);
                MimLowTreeTopObj[10].SetActive(true);
            }
            else
            {
                MimTreeObj[5].SetActive(true);
                MimTreeTopObj[5].SetActive(true);
                MimTreeObj[8].SetActive(true);
                MimTreeTopObj[8].SetActive(true);
                MimTreeObj[10].SetActive(true);
                MimTreeTopObj[10].SetActive(true);
            }
        }
        if (!TimeStage[8] && !(JeepTime <= 8))
        {
            TimeStage[8] = true;
            // Bamboo appears only in the full-detail mode, while the bushes appear in both.
            if (!LowGradeGame) BambooTreeObj[8].SetActive(true);
            BushObj[0].SetActive(true);
            BushObj[1].SetActive(true);
            BushObj[2].SetActive(true);
        }
        if (!TimeStage[10] && !(JeepTime <= 10))
        {
            TimeStage[10] = true;
            RiverSound.Play();
        }
    }

    /// <summary>
    /// Grows each game-type button's height by 5 pixels per call until it reaches 170 times
    /// TScreenY. With a TScreenY of 1.5, for example, growth stops at 255 or above. After a choice,
    /// ButtonFadeAm and the chosen button's alpha each rise 0.05 per call, so ButtonFadeAm takes 20
    /// calls from 0 to 1.
    /// </summary>
    public virtual void MenuTypeScreenUpdate()
    {
        if (!(MenuTypeHuntImage.pixelInset.height >= 170 * TScreenY))
        {
            Rect typeInset = MenuTypeHuntImage.pixelInset;
            typeInset.height = typeInset.height + 5;
            MenuTypeHuntImage.pixelInset = typeInset;
        }
        if (!(MenuTypeDriveImage.pixelInset.height >= 170 * TScreenY))
        {
            Rect typeInset = MenuTypeDriveImage.pixelInset;
            typeInset.height = typeInset.height + 5;
            MenuTypeDriveImage.pixelInset = typeInset;
        }
        if (!(MenuTypeExploreImage.pixelInset.height >= 170 * TScreenY))
        {
            Rect typeInset = MenuTypeExploreImage.pixelInset;
            typeInset.height = typeInset.height + 5;
            MenuTypeExploreImage.pixelInset = typeInset;
        }
        if (SelectedHuntType)
        {
            ButtonFadeAm = ButtonFadeAm + 0.05f;
            if (HuntTypeHunt)
            {
                Color typeColor = MenuTypeHuntImage.color;
                typeColor.a = typeColor.a + 0.05f;
                MenuTypeHuntImage.color = typeColor;
            }
            if (HuntTypeDrive)
            {
                Color typeColor = MenuTypeDriveImage.color;
                typeColor.a = typeColor.a + 0.05f;
                MenuTypeDriveImage.color = typeColor;
            }
            if (HuntTypeExplore)
            {
                Color typeColor = MenuTypeExploreImage.color;
                typeColor.a = typeColor.a + 0.05f;
                MenuTypeExploreImage.color = typeColor;
            }
            // Once the fade is done it is clamped to 1. The multiplayer image being enabled
            // decides whether control goes to the role screen or straight to VarInit.
            if (!(ButtonFadeAm < 1))
            {
                ButtonFadeAm = 1;
                if (MenuMultiplayerHdImage.enabled)
                {
                    MenuTypeHuntImage.enabled = false;
                    MenuTypeDriveImage.enabled = false;
                    MenuTypeExploreImage.enabled = false;
                    // Both role buttons start at a height of 65 so MPTypeScreenUpdate can grow
                    // them, which takes 21 calls at 5 per call to reach 170.
                    Rect passengerInset = MPPassengerImage.pixelInset;
                    passengerInset.height = 65;
                    MPPassengerImage.pixelInset = passengerInset;
                    Rect coDriverInset = MPCoDriverImage.pixelInset;
                    coDriverInset.height = 65;
                    MPCoDriverImage.pixelInset = coDriverInset;
                    MPPassengerImage.enabled = true;
                    MPCoDriverImage.enabled = true;
                    MenuTypeScreen = false;
                    MPTypeScreen = true;
                    SelectedMPType = false;
                    FadeInSetup();
                }
                else VarInit();
            }
        }
    }

    /// <summary>
    /// The role buttons grow against a fixed 170 that is not scaled by TScreenY. Once a role is
    /// selected, SendMessage calls the method of that name on MPConnectObj's components. One
    /// message is sent for each role flag and game-type flag that is true.
    /// </summary>
    public virtual void MPTypeScreenUpdate()
    {
        if (!(MPPassengerImage.pixelInset.height >= 170))
        {
            Rect passengerInset = MPPassengerImage.pixelInset;
            passengerInset.height = passengerInset.height + 5;
            MPPassengerImage.pixelInset = passengerInset;
        }
        if (!(MPCoDriverImage.pixelInset.height >= 170))
        {
            Rect coDriverInset = MPCoDriverImage.pixelInset;
            coDriverInset.height = coDriverInset.height + 5;
            MPCoDriverImage.pixelInset = coDriverInset;
        }
        if (SelectedMPType)
        {
            if (MPTypePassenger)
            {
                if (HuntTypeHunt) MPConnectObj.SendMessage("ConnectAsPassengerHunt");
                if (HuntTypeDrive) MPConnectObj.SendMessage("ConnectAsPassengerDrive");
                if (HuntTypeExplore) MPConnectObj.SendMessage("ConnectAsPassengerExplore");
            }
            if (MPTypeCoDriver)
            {
                if (HuntTypeHunt) MPConnectObj.SendMessage("ConnectAsCoDriverHunt");
                if (HuntTypeDrive) MPConnectObj.SendMessage("ConnectAsCoDriverDrive");
                if (HuntTypeExplore) MPConnectObj.SendMessage("ConnectAsCoDriverExplore");
            }
            // Moves to the connect screen and clears the selection so this branch does not send
            // again.
            MPTypeScreen = false;
            MPConnectScreen = true;
            SelectedMPType = false;
            MPPassengerImage.enabled = false;
            MPCoDriverImage.enabled = false;
            MenuTrailsImage.enabled = false;
            MenuTrophiesImage.enabled = false;
            MenuControlsImage.enabled = false;
        }
    }

    /// <summary>
    /// Blinks the please-wait image over a 30-call cycle: shown while TapCount is 1 to 14, hidden
    /// from 15 to 30, then reset to 0.
    /// </summary>
    public virtual void MPConnectScreenUpdate()
    {
        TapCount++;
        if (TapCount < 15) PleaseWaitImage.enabled = true;
        else PleaseWaitImage.enabled = false;
        if (TapCount >= 30) TapCount = 0;
        // The ready counter advances only while MPConnectionFind is set. At exactly 10, with no
        // players known yet, it asks for the connected player IDs. If there are still none, the
        // counter resets so the check repeats after ten more calls, and the rest of the method is
        // skipped.
        if (MPConnectionFind) MPReadyCheckCount++;
        if (MPReadyCheckCount == 10 && PlayersConnected == 0)
        {
            string[] Ids = GameCenterMultiplayerBinding.getAllConnectedPlayerIds();
            PlayersConnected = Extensions.get_length(Ids);
            AHowManyConnectedText.text = PlayersConnected.ToString();
            if (PlayersConnected == 0)
            {
                MPReadyCheckCount = 0;
                return;
            }
        }
        if (PlayersConnected >= 1)
        {
            // Text fields are read as number flags, and int.Parse throws if a field does not hold
            // an integer. A value of 1 means the signal has arrived, and 3 marks it as handled.
            // Until PassMessageRecievedText reads 1, the passenger sends its ready signal to all
            // peers on every call and returns early.
            if (MPTypePassenger)
            {
                if (!PassReadyToRecieve)
                {
                    MPRecieveNo = int.Parse(PassMessageRecievedText.text);
                    if (MPRecieveNo == 1)
                    {
                        PassReadyToRecieve = true;
                        PassMessageRecievedText.text = "3";
                    }
                    else GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", "PassReadyToRecieve", "1", true);
                    return;
                }
                // After the handshake, the passenger sets up its animals only once
                // AnimalSetupOverText reads 1 and more than 240 calls have passed. Writing 3
                // afterwards stops AnimalsSetUp from running again.
                MPPassConnectCount++;
                MPRecieveNo = int.Parse(AnimalSetupOverText.text);
                if (MPRecieveNo == 1 && MPPassConnectCount > 240)
                {
                    AnimalsSetUp();
                    AnimalSetupOverText.text = "3";
                }
            }
            // The co-driver waits for the passenger's ready signal, replies with
            // PassMessageRecieved, and sets up its animals right away. Writing 3 marks the signal
            // as handled.
            if (MPTypeCoDriver && !PassReadyToRecieve)
            {
                MPRecieveNo = int.Parse(PassReadyToRecieveText.text);
                if (MPRecieveNo == 1)
                {
                    GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", "PassMessageRecieved", "1", true);
                    PassReadyToRecieve = true;
                    AnimalsSetUp();
                    PassReadyToRecieveText.text = "3";
                }
            }
            // Goes on only when both setup fields are positive, which both 1 and 3 satisfy. Each
            // living animal then gets its stored path time and speed back on its animation state,
            // while dead ones are left as they are. The counts are 4, 4, 4, 5 and 6, and VarInit
            // finishes the move into play.
            int HasAnimalsBeenSetUp = int.Parse(AnimalSetupOverText.text);
            int HasPassAnimalsBeenSetUp = int.Parse(AnimalPassSetupOverText.text);
            if (HasAnimalsBeenSetUp > 0 && HasPassAnimalsBeenSetUp > 0)
            {
                RhLoop = 0;
                while (RhLoop < 4)
                {
                    if (!RhinoDead[RhLoop])
                    {
                        RhinoAniState[RhLoop].time = RhinoPathTime[RhLoop];
                        RhinoAniState[RhLoop].speed = RhinoSpeed[RhLoop];
                    }
                    RhLoop++;
                }
                ElLoop = 0;
                while (ElLoop < 4)
                {
                    if (!ElephantDead[ElLoop])
                    {
                        ElephantAniState[ElLoop].time = ElephantPathTime[ElLoop];
                        ElephantAniState[ElLoop].speed = ElephantSpeed[ElLoop];
                    }
                    ElLoop++;
                }
                GfLoop = 0;
                while (GfLoop < 4)
                {
                    if (!GiraffeDead[GfLoop])
                    {
                        GiraffeAniState[GfLoop].time = GiraffePathTime[GfLoop];
                        GiraffeAniState[GfLoop].speed = GiraffeSpeed[GfLoop];
                    }
                    GfLoop++;
                }
                LiLoop = 0;
                while (LiLoop < 5)
                {
                    if (!LionessDead[LiLoop])
                    {
                        LionessAniState[LiLoop].time = LionessPathTime[LiLoop];
                        LionessAniState[LiLoop].speed = LionessSpeed[LiLoop];
                    }
                    LiLoop++;
                }
                ReLoop = 0;
                while (ReLoop < 6)
                {
                    if (!ReedBuckDead[ReLoop])
                    {
                        ReedBuckAniState[ReLoop].time = ReedBuckPathTime[ReLoop];
                        ReedBuckAniState[ReLoop].speed = ReedBuckSpeed[ReLoop];
                    }
                    ReLoop++;
                }
                VarInit();
            }
        }
    }
}
