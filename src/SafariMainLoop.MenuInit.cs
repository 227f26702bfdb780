/*
 * Puts the behaviour into its main-menu state, from a fresh start or on return from play. It first
 * writes "0" into the per-animal, bird, coin and multiplayer status texts. It then clears the
 * session, menu-choice and screen flags and hides the gameplay, trophy, trails, stats, controls,
 * gun, pause and submit-score UI. Along the way it stops sounds and calls FadeInSetup,
 * MenuTerrainSetUp, GetOfflineTrophies and EndBulletCam. Only at the end does it show the menu
 * buttons that fit the platform and switch from the gameplay cameras to the menu cameras, so the
 * menu flags are raised only after everything else is reset.
 */
using System;
using UnityEngine;

public partial class SafariMainLoop : MonoBehaviour
{
	public virtual void MenuInit()
	{
		// iLoop is a class field, not a local, and every loop in this method reuses it, so each
		// loop must reset it first. Each bound is fixed, so the matching text array must have at
		// least that many elements or the write throws IndexOutOfRangeException. Here that is 7
		// bird entries.
		iLoop = 0;
		while (iLoop < 7)
		{
			BirdRndActivateText[iLoop].text = "0";
			iLoop++;
		}
		Bird0StartPositionText.text = "0";
		CrocUnlockedText.text = "0";
		CrocSpeedText.text = "0";
		CrocPathTimeText.text = "0";
		RhinoUnlockedText.text = "0";
		// Elephant, giraffe and rhino arrays share one bound, so every array written in this loop
		// needs at least 4 elements.
		iLoop = 0;
		while (iLoop < 4)
		{
			ElephantPathTimeText[iLoop].text = "0";
			ElephantNearJeepText[iLoop].text = "0";
			ElephantJunctionText[iLoop].text = "0";
			ElephantRndStateText[iLoop].text = "0";
			ElephantIdleText[iLoop].text = "0";
			ElephantWalkText[iLoop].text = "0";
			ElephantRunText[iLoop].text = "0";
			ElephantDyingText[iLoop].text = "0";
			GiraffeRndActivateText[iLoop].text = "0";
			GiraffePathTimeText[iLoop].text = "0";
			GiraffeNearJeepText[iLoop].text = "0";
			GiraffeJunctionText[iLoop].text = "0";
			GiraffeRndStateText[iLoop].text = "0";
			GiraffeIdleText[iLoop].text = "0";
			GiraffeWalkText[iLoop].text = "0";
			GiraffeRunText[iLoop].text = "0";
			GiraffeDyingText[iLoop].text = "0";
			RhinoRndActivateText[iLoop].text = "0";
			RhinoPathTimeText[iLoop].text = "0";
			RhinoJunTimeText[iLoop].text = "0";
			RhinoJunctionText[iLoop].text = "0";
			RhinoRndStateText[iLoop].text = "0";
			RhinoIdleText[iLoop].text = "0";
			RhinoWalkText[iLoop].text = "0";
			RhinoRunText[iLoop].text = "0";
			RhinoDyingText[iLoop].text = "0";
			ElephantRndActivateText[iLoop].text = "0";
			iLoop++;
		}
		LionessArea1RndActivateText.text = "0";
		Elephant2FollowTimeText.text = "0";
		Lioness2FollowTimeText.text = "0";
		Lioness3FollowTimeText.text = "0";
		// The lioness arrays are cleared together and each needs at least 5 elements.
		iLoop = 0;
		while (iLoop < 5)
		{
			LionessPathTimeText[iLoop].text = "0";
			LionessNearJeepText[iLoop].text = "0";
			LionessJunctionText[iLoop].text = "0";
			LionessRndStateText[iLoop].text = "0";
			LionessIdleText[iLoop].text = "0";
			LionessWalkText[iLoop].text = "0";
			LionessRunText[iLoop].text = "0";
			LionessDyingText[iLoop].text = "0";
			LionessRndActivateText[iLoop].text = "0";
			iLoop++;
		}
		// The reedbuck arrays each need at least 6 elements.
		iLoop = 0;
		while (iLoop < 6)
		{
			ReedBuckPathTimeText[iLoop].text = "0";
			ReedBuckNearJeepText[iLoop].text = "0";
			ReedBuckJunctionText[iLoop].text = "0";
			ReedBuckRndStateText[iLoop].text = "0";
			ReedBuckIdleText[iLoop].text = "0";
			ReedBuckWalkText[iLoop].text = "0";
			ReedBuckRunText[iLoop].text = "0";
			ReedBuckDyingText[iLoop].text = "0";
			ReedBuckRndActivateText[iLoop].text = "0";
			iLoop++;
		}
		// Zebra and wildebeest share this loop, so all 26 arrays written in it need at least 9
		// elements.
		iLoop = 0;
		while (iLoop < 9)
		{
			ZebraJunctionText[iLoop].text = "0";
			ZebraRndStateText[iLoop].text = "0";
			ZebraIdleText[iLoop].text = "0";
			ZebraWalkText[iLoop].text = "0";
			ZebraRunText[iLoop].text = "0";
			ZebraDyingText[iLoop].text = "0";
			ZebraLtDodgeText[iLoop].text = "0";
			ZebraLtStartText[iLoop].text = "0";
			ZebraSpeedText[iLoop].text = "0";
			ZebraRndActivateText[iLoop].text = "0";
			ZebraRERndActivateText[iLoop].text = "0";
			ZebraPathTimeText[iLoop].text = "0";
			ZebraJunTimeText[iLoop].text = "0";
			WildebeestJunTimeText[iLoop].text = "0";
			WildebeestJunctionText[iLoop].text = "0";
			WildebeestRndStateText[iLoop].text = "0";
			WildebeestIdleText[iLoop].text = "0";
			WildebeestWalkText[iLoop].text = "0";
			WildebeestRunText[iLoop].text = "0";
			WildebeestDyingText[iLoop].text = "0";
			WildebeestLtDodgeText[iLoop].text = "0";
			WildebeestLtStartText[iLoop].text = "0";
			WildebeestSpeedText[iLoop].text = "0";
			WildebeestRndActivateText[iLoop].text = "0";
			WildebeestRERndActivateText[iLoop].text = "0";
			WildebeestPathTimeText[iLoop].text = "0";
			iLoop++;
		}
		MeerkatUnlockedText.text = "0";
		iLoop = 0;
		// The meerkat activation texts use 19 slots.
		while (iLoop < 19)
		{
			MeerkatRndActivateText[iLoop].text = "0";
			iLoop++;
		}
		iLoop = 0;
		// The monkey activation texts use 41 slots.
		while (iLoop < 41)
		{
			MonkeyRndActivateText[iLoop].text = "0";
			iLoop++;
		}
		CoinUpdateText.text = "0";
		// Clears the multiplayer state: the connection and ready counters go to zero and the
		// connect, passenger and co-driver screens are hidden, so a new session starts with no
		// players connected.
		MultiplayerGame = false;
		AHowManyConnectedText.text = "0";
		AnimalSetupOverText.text = "0";
		AnimalPassSetupOverText.text = "0";
		PassReadyToRecieveText.text = "0";
		PassMessageRecievedText.text = "0";
		PassReadyToRecieve = false;
		PlayerFireText.text = "0";
		MPPassConnectCount = 0;
		MPReadyCheckCount = 0;
		PlayersConnected = 0;
		MPConnectionFind = false;
		MPPassengerImage.enabled = false;
		MPCoDriverImage.enabled = false;
		MPConnectScreen = false;
		PleaseWaitImage.enabled = false;
		CheckpointSaveImage.enabled = false;
		MPTypePassenger = false;
		MPTypeCoDriver = false;
		MPTypeScreen = false;
		SelectedMPType = false;
		MenuTypeScreen = false;
		SelectedHuntType = false;
		MenuTypeHuntImage.enabled = false;
		MenuTypeDriveImage.enabled = false;
		MenuTypeExploreImage.enabled = false;
		// Rect is a value type, so each inset is copied, changed and written back. Heights are
		// first set to an absolute 65 and only then scaled. With TScreenY = 2 each button ends 130
		// high, and calling MenuInit again still gives 130 rather than compounding the scale.
		Rect pixelInset = MenuTypeHuntImage.pixelInset;
		pixelInset.height = 65f;
		MenuTypeHuntImage.pixelInset = pixelInset;
		Rect pixelInset3 = MenuTypeDriveImage.pixelInset;
		pixelInset3.height = 65f;
		MenuTypeDriveImage.pixelInset = pixelInset3;
		Rect pixelInset5 = MenuTypeExploreImage.pixelInset;
		pixelInset5.height = 65f;
		MenuTypeExploreImage.pixelInset = pixelInset5;
		Rect pixelInset7 = MenuTypeHuntImage.pixelInset;
		pixelInset7.height *= TScreenY;
		MenuTypeHuntImage.pixelInset = pixelInset7;
		Rect pixelInset9 = MenuTypeDriveImage.pixelInset;
		pixelInset9.height *= TScreenY;
		MenuTypeDriveImage.pixelInset = pixelInset9;
		Rect pixelInset11 = MenuTypeExploreImage.pixelInset;
		pixelInset11.height *= TScreenY;
		MenuTypeExploreImage.pixelInset = pixelInset11;
		// The three game-type buttons start half transparent, with alpha 0.5, until one is chosen.
		Color color = MenuTypeHuntImage.color;
		color.a = 0.5f;
		MenuTypeHuntImage.color = color;
		Color color2 = MenuTypeDriveImage.color;
		color2.a = 0.5f;
		MenuTypeDriveImage.color = color2;
		Color color3 = MenuTypeExploreImage.color;
		color3.a = 0.5f;
		MenuTypeExploreImage.color = color3;
		MenuSingleHeaderImage.enabled = false;
		MenuMultiplayerHdImage.enabled = false;
		MPLeftmanLegsObj.active = true;
		MPLeftmanBodyObj.active = true;
		MPRightmanLegsOb.active = false;
		MPRightmanBodyObj.active = false;
		ButtonFadeAm = 0.5f;
		HuntTypeHunt = false;
		HuntTypeDrive = false;
		HuntTypeExplore = false;
		// The three-argument Color constructor sets alpha to 1, so these buttons become mid grey
		// and opaque. The block below then lowers each alpha to 0.5, and that order must be kept.
		TouchToStartImage.color = new Color(0.5f, 0.5f, 0.5f);
		MenuControlsImage.color = new Color(0.5f, 0.5f, 0.5f);
		MenuTrophiesImage.color = new Color(0.5f, 0.5f, 0.5f);
		MenuTrailsImage.color = new Color(0.5f, 0.5f, 0.5f);
		MenuSinglePlayImage.color = new Color(0.5f, 0.5f, 0.5f);
		MenuMultiplayerImage.color = new Color(0.5f, 0.5f, 0.5f);
		Color color4 = TouchToStartImage.color;
		color4.a = 0.5f;
		TouchToStartImage.color = color4;
		Color color5 = MenuControlsImage.color;
		color5.a = 0.5f;
		MenuControlsImage.color = color5;
		Color color6 = MenuTrophiesImage.color;
		color6.a = 0.5f;
		MenuTrophiesImage.color = color6;
		Color color7 = MenuTrailsImage.color;
		color7.a = 0.5f;
		MenuTrailsImage.color = color7;
		Color color8 = MenuSinglePlayImage.color;
		color8.a = 0.5f;
		MenuSinglePlayImage.color = color8;
		Color color9 = MenuMultiplayerImage.color;
		color9.a = 0.5f;
		MenuMultiplayerImage.color = color9;
		TrailsCameraObj.active = false;
		// Sets the shared glass material to alpha 0.21. Because it is a material, every renderer
		// using it shows the same transparency.
		Color color10 = JeepGlassMaterial.color;
		color10.a = 0.21f;
		JeepGlassMaterial.color = color10;
		// The gameplay camera is turned on and given the menu pose and a 45 field of view. The
		// skybox camera copies that field of view so the two stay aligned.
		CameraTransform.rotation = CameraMenu0Trans.rotation;
		OurCamera.fieldOfView = 45f;
		CameraObj.active = true;
		CameraSkyBox.fieldOfView = OurCamera.fieldOfView;
		FPSImage.enabled = false;
		JustUnlockedEmblem = 0;
		TrailTabDisplay = true;
		// The trail tab starts faint, and the score tab fainter still (0.25 and 0.11 alpha).
		Color color11 = TrailTabTrailObj.color;
		color11.a = 0.25f;
		TrailTabTrailObj.color = color11;
		Color color12 = TrailTabScoreObj.color;
		color12.a = 0.11f;
		TrailTabScoreObj.color = color12;
		NoInternetFound = false;
		// The fade, menu terrain and offline trophy setup run here, after the camera and overlay
		// values are set and before the sliders and trophy screen are reset.
		FadeInSetup();
		MenuTerrainSetUp();
		GetOfflineTrophies();
		TrailBoxShrink = false;
		InSubmitScores = false;
		RefreshedScores = false;
		TrailStNo = 0;
		TrailScrollWait = 0;
		// The slider ball, the high-score slider, its previous value and the touch position all
		// start at the same scaled height, 65 × TScreenY, so they agree at the start. The ball
		// graphic itself is placed separately at 245 × TScreenY.
		SliderBallY = 65f * TScreenY;
		HighScoreSliderY = 65f * TScreenY;
		OldHighScoreSliderY = 65f * TScreenY;
		IphoneTouchY = 65f * TScreenY;
		Rect pixelInset13 = TrailSliderBallGUI.pixelInset;
		pixelInset13.y = 245f * TScreenY;
		TrailSliderBallGUI.pixelInset = pixelInset13;
		// Slows the idle animation of the croc models on the trophy and stats screens to 0.3 of
		// normal speed.
		TrophyCrocAnimation["CrocIdle"].speed = 0.3f;
		TrophyCrocLockedAnimation["CrocIdle"].speed = 0.3f;
		StatsCrocAnimation["CrocIdle"].speed = 0.3f;
		MenuTrophiesImage.color = new Color(0.5f, 0.5f, 0.5f);
		TrophyBorder.active = false;
		TrophyOverlay.active = false;
		// Emblem arrays are walked from index 1 to 11, so slot 0 is never touched here.
		iLoop = 1;
		while (iLoop < 12)
		{
			EmblemObj[iLoop].active = false;
			EmblemAnimalObj[iLoop].active = false;
			EmblemAnimalBodyObj[iLoop].active = false;
			EmblemAnimalLockedObj[iLoop].active = false;
			EmblemAnimalLockedBodyObj[iLoop].active = false;
			iLoop++;
		}
		// The count texts cover emblems 1 to 7 and the gate crosses cover 8 to 11. Together the
		// two loops span the same 1 to 11 range as the emblem loop above.
		iLoop = 1;
		while (iLoop < 8)
		{
			TrophyEmblemCountText[iLoop].enabled = false;
			iLoop++;
		}
		iLoop = 8;
		while (iLoop < 12)
		{
			TrophyEmblemGateCross[iLoop].enabled = false;
			iLoop++;
		}
		TrophyTopBlueBox.active = false;
		TrophyMidBlueBox.active = false;
		TrophyBotBlueBox.active = false;
		LightLensFlare.brightness = 4f;
		MenuTrailsImage.color = new Color(0.5f, 0.5f, 0.5f);
		TrailsEmblemObj.active = false;
		TrailsRefreshText.enabled = false;
		TrailsRankedNo.enabled = false;
		TrailsRankedGUI.enabled = false;
		// Leaderboard rows 1 to 6 are hidden, and index 0 is left alone.
		iLoop = 1;
		while (iLoop < 7)
		{
			TrailsNoText[iLoop].enabled = false;
			TrailsNameText[iLoop].enabled = false;
			TrailsScoreText[iLoop].enabled = false;
			TrailsGunGUI[iLoop].enabled = false;
			iLoop++;
		}
		TrailSliderGUI.enabled = false;
		TrailSliderBallGUI.enabled = false;
		TrailTabScoreWord.enabled = false;
		TrailTabTrailWord.enabled = false;
		TrailTabScoreObj.enabled = false;
		TrailTabTrailObj.enabled = false;
		ControlsBorderImage.enabled = false;
		iLoop = 0;
		// Clears all 1000 TimeStage flags, so TimeStage needs at least 1000 entries.
		while (iLoop < 1000)
		{
			TimeStage[iLoop] = false;
			iLoop++;
		}
		// Stops the looping ambient and jeep sounds and ends any bullet-camera view before the gun
		// UI is hidden.
		ZoomSound.Stop();
		RiverSound.Stop();
		WaterFallSound.Stop();
		JeepMoveSound.Stop();
		JeepBridgeSound.Stop();
		EndBulletCam();
		GunScreen = false;
		GunOverlayImage.active = false;
		ScopeBulletsImage.enabled = false;
		ScopeBulletsNo.enabled = false;
		ScopeGunImage.enabled = false;
		ScopeElephantGunImage.enabled = false;
		ScopeGunAreaImage.enabled = false;
		GunRiffleAreaImage.enabled = false;
		GunElephantAreaImage.enabled = false;
		GunRiffleName.enabled = false;
		GunElephantName.enabled = false;
		GunElephantBulletsAm.enabled = false;
		GunBoxLeftObj.active = false;
		GunBoxRightObj.active = false;
		GunRiffleObj.active = false;
		GunElephantObj.active = false;
		GunRiffleAniObj.active = false;
		GunElephantAniObj.active = false;
		// The menu overlay keeps an alpha of 0.18 for when it is shown again, but it starts
		// disabled.
		Color color13 = MenuOverlayImage.color;
		color13.a = 0.18f;
		MenuOverlayImage.color = color13;
		MenuOverlayImage.enabled = false;
		ArrowLeftImage.enabled = false;
		ArrowRightImage.enabled = false;
		JoystickOuterImage.enabled = false;
		JoystickImage.enabled = false;
		FireButtonImage.enabled = false;
		FireButtonBigImage.enabled = false;
		BrakeButtonImage.enabled = false;
		ScopeButtonImage.enabled = false;
		TouchZoomImage.enabled = false;
		ScopeImage.enabled = false;
		ScopeZoomImage.enabled = false;
		CoinImage.enabled = false;
		CoinText.enabled = false;
		// The main border and the giraffe, rhino and monkey border images are the only ones
		// switched on in this block.
		BorderImage.enabled = true;
		BorderGiraffeImage.enabled = true;
		BorderRhinoImage.enabled = true;
		BorderMonkeyImage.enabled = true;
		ReturnCurveImage.enabled = false;
		ShowReturnCurve = false;
		// Places the return-curve image at 410, 255 in base units and then scales each axis. With
		// TScreenX = 1.5 and TScreenY = 2 it ends at 615, 510.
		Rect pixelInset15 = ReturnCurveImage.pixelInset;
		pixelInset15.x = 410;
		ReturnCurveImage.pixelInset = pixelInset15;
		Rect pixelInset17 = ReturnCurveImage.pixelInset;
		pixelInset17.y = 255;
		ReturnCurveImage.pixelInset = pixelInset17;
		Rect pixelInset19 = ReturnCurveImage.pixelInset;
		pixelInset19.x *= TScreenX;
		ReturnCurveImage.pixelInset = pixelInset19;
		Rect pixelInset21 = ReturnCurveImage.pixelInset;
		pixelInset21.y *= TScreenY;
		ReturnCurveImage.pixelInset = pixelInset21;
		StatsScreen = false;
		StatsBorderOb.active = false;
		StatsStatsBoxOb.active = false;
		StatsOverlayOb.active = false;
		StatsOverlayCubeOb.active = false;
		StatsAnimalNameText.enabled = false;
		StatsDistanceText.enabled = false;
		StatsMetresText.enabled = false;
		StatsWeightText.enabled = false;
		StatsRewardText.enabled = false;
		StatsJeepOb.active = true;
		StatsScreenOb.active = false;
		ControlsInvertYArea.enabled = false;
		ControlsTaptoMoveArea.enabled = false;
		ControlsSensitivity.enabled = false;
		ControlsSensMarks.enabled = false;
		ControlsBookEndSt.enabled = false;
		ControlsBookEndFn.enabled = false;
		ControlsInvertYAxis.enabled = false;
		ControlsInvertYOff.enabled = false;
		ControlsInvertYOn.enabled = false;
		ControlsHoldDown.enabled = false;
		ControlsToMove.enabled = false;
		ControlsTaptoMove.enabled = false;
		ControlsTaptoStop.enabled = false;
		ControlsControlsSee.enabled = false;
		ControlsMark.enabled = false;
		ControlsArrowLeft.enabled = false;
		ControlsArrowRight.enabled = false;
		ControlsGyro.enabled = false;
		ControlsJoy.enabled = false;
		ControlsJoyBall.enabled = false;
		ControlsBrake.enabled = false;
		TrailSafariWordImage.enabled = false;
		TrailEndWordText.enabled = false;
		TrailTimeWordText.enabled = false;
		TrailTimeText.enabled = false;
		TrailEndGiraffeOb.active = false;
		TrailEndGiraffeBodyOb.active = false;
		TrailEndWildeBeastOb.active = false;
		TrailEndWildeBeastBodyOb.active = false;
		TrailEndZebraOb.active = false;
		TrailEndZebraBodyOb.active = false;
		TrailEndMeerkatOb.active = false;
		TrailEndMeerkatBodyOb.active = false;
		GreatShotImage.enabled = false;
		GreatOneMoreImage.enabled = false;
		GreatTwoMoreImage.enabled = false;
		DarkOverlayObj.active = false;
		PauseBoxObj.active = false;
		PauseJeepSafariImage.enabled = false;
		ResumeImage.enabled = false;
		ControlsImage.enabled = false;
		QuitImage.enabled = false;
		GreatShotImage.enabled = false;
		GreatOneMoreImage.enabled = false;
		GreatTwoMoreImage.enabled = false;
		SplashScreenImage.enabled = false;
		TitleScopeImage.enabled = true;
		TouchToStartFlash = 0;
		// Sets the starting positions of three border images: rhino at x = -150, giraffe at x
		// equal to the screen width, and monkey at y equal to the screen height, all in pixel
		// units that are not scaled.
		Rect pixelInset23 = BorderRhinoImage.pixelInset;
		pixelInset23.x = -150;
		BorderRhinoImage.pixelInset = pixelInset23;
		Rect pixelInset25 = BorderGiraffeImage.pixelInset;
		pixelInset25.x = OurScreenWidth;
		BorderGiraffeImage.pixelInset = pixelInset25;
		Rect pixelInset27 = BorderMonkeyImage.pixelInset;
		pixelInset27.y = OurScreenHeight;
		BorderMonkeyImage.pixelInset = pixelInset27;
		SubmitScoresObj.active = false;
		SubmitYesEmblemObj.active = false;
		SubmitNoEmblemObj.active = false;
		SubmitYourTimeWord.enabled = false;
		SubmitYourScoreWord.enabled = false;
		SubmitYesWord.enabled = false;
		SubmitNoWord.enabled = false;
		SubmitYesAreaGUI.enabled = false;
		SubmitNoAreaGUI.enabled = false;
		TrailsWillowObj.active = false;
		TrailsCameraObj.active = false;
		LightLensFlare.brightness = 4f;
		TrailsPleaseWait.enabled = false;
		TrailsCheckingConnection.enabled = false;
		TrailsRefreshOverlayGUI.enabled = false;
		TrailsBorder.active = false;
		TrailsOverlay.active = false;
		TrailsBox.active = false;
		iLoop = 0;
		while (iLoop < 4)
		{
			TrailsAnimalObj[iLoop].active = false;
			TrailsAnimalBodyObj[iLoop].active = false;
			iLoop++;
		}
		// Every menu, controls, trophies and trails flag is cleared here. InMainMenu and
		// StopStartToPress are then raised again near the end of the method.
		OutPause = false;
		GameTypeChoosen = false;
		InControlsView = false;
		InButtonPress = false;
		InButtonWait = 0;
		InMainMenu = false;
		InMainMenuPress = false;
		InControls = false;
		InControlsPress = false;
		InTrophies = false;
		InTrophiesPress = false;
		InTrails = false;
		InTrailsPress = false;
		InGateAchievement = false;
		StopStartToPress = false;
		LightLensFlare.brightness = 4f;
		DetectionObj.active = false;
		CollectUseNowCoins = false;
		// Caps the collected coins at 2500 and keeps anything lower, including negative values.
		// For example, 3000 becomes 2500. The value is shown as text with no decimals.
		if (!(CollectCoinValue <= 2500))
		{
			CollectCoinValue = 2500;
		}
		CollectCointText.text = CollectCoinValue.ToString("f0");
		// A controls marker left of 200 × TScreenX is moved to 260 × TScreenX. With TScreenX = 1,
		// a stored 150 becomes 260, while 230 stays. The checked cast throws OverflowException if
		// the product does not fit in an int.
		if (!(ControlsMarkX >= 200f * TScreenX))
		{
			ControlsMarkX = checked((int)(260f * TScreenX));
		}
		Rect pixelInset29 = ControlsMark.pixelInset;
		pixelInset29.x = ControlsMarkX;
		ControlsMark.pixelInset = pixelInset29;
		CollectCoinAddValue = 0;
		// Rewinds the jeep's default clip to its start and plays it at 0.7 speed.
		JeepAnimation[JeepAnimation.clip.name].time = 0f;
		JeepAnimation[JeepAnimation.clip.name].speed = 0.7f;
		JeepAnimation.Play();
		// From here on, the method raises the menu state: MenuScreen and InMainMenu become true
		// and the title scope and menu buttons are shown.
		MainStartScreen = false;
		TitleScopeImage.enabled = true;
		MainControlObj.active = false;
		MenuScreen = true;
		InMainMenu = true;
		TouchToStartImage.enabled = false;
		MainControlObj.active = false;
		StopStartToPress = true;
		MenuSinglePlayImage.enabled = true;
		// On Android builds the multiplayer and trails buttons are never enabled. On other builds,
		// multiplayer is shown first and then hidden again unless Game Center is available and the
		// player is authenticated, so that check must stay after the enable.
		if (!AndroidVersion)
		{
			MenuMultiplayerImage.enabled = true;
		}
		MenuControlsImage.enabled = true;
		MenuTrophiesImage.enabled = true;
		if (!AndroidVersion)
		{
			MenuTrailsImage.enabled = true;
		}
		if (!AndroidVersion && (!GameCenterBinding.isGameCenterAvailable() || !GameCenterBinding.isPlayerAuthenticated()))
		{
			MenuMultiplayerImage.enabled = false;
		}
		// Turns the gameplay cameras off and the menu cameras on. It was turned on above
		// only so the camera values could be set while it was active.
		CameraObj.active = false;
		SkyCameraObj.active = false;
		MenuCameraObj.active = true;
		MenuSkyCameraObj.active = true;
		// The menu camera takes the same rotation the gameplay camera was given above, so the view
		// does not jump when the cameras swap.
		MenuCameraTrans.rotation = CameraMenu0Trans.rotation;
	}
}
