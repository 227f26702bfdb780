using System;
using UnityEngine;

public partial class SafariMainLoop : MonoBehaviour
{
	/// <summary>
	/// Puts the main menu back to its starting state. It zeroes the debug counters, clears
	/// multiplayer and menu-type flags, hides the gameplay, trophy, trail, stats, controls and
	/// pause overlays, and resets sounds, camera and the jeep animation. Only after all that does
	/// it show the menu buttons the platform allows. The fixed loop bounds (7, 4, 5, 6, 9, 19, 41,
	/// 1000) must not exceed the lengths of the matching arrays, or indexing throws partway through
	/// and leaves the menu half reset.
	/// </summary>
	public virtual void MenuInit()
	{
		iLoop = 0;
		while (iLoop < 7)
		{
			BirdRndActivateText[iLoop].text = "0";
			iLoop = checked(iLoop + 1);
		}
		Bird0StartPositionText.text = "0";
		CrocUnlockedText.text = "0";
		CrocSpeedText.text = "0";
		CrocPathTimeText.text = "0";
		RhinoUnlockedText.text = "0";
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
			iLoop = checked(iLoop + 1);
		}
		LionessArea1RndActivateText.text = "0";
		Elephant2FollowTimeText.text = "0";
		Lioness2FollowTimeText.text = "0";
		Lioness3FollowTimeText.text = "0";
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
			iLoop = checked(iLoop + 1);
		}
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
			iLoop = checked(iLoop + 1);
		}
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
			iLoop = checked(iLoop + 1);
		}
		MeerkatUnlockedText.text = "0";
		iLoop = 0;
		while (iLoop < 19)
		{
			MeerkatRndActivateText[iLoop].text = "0";
			iLoop = checked(iLoop + 1);
		}
		iLoop = 0;
		while (iLoop < 41)
		{
			MonkeyRndActivateText[iLoop].text = "0";
			iLoop = checked(iLoop + 1);
		}
		CoinUpdateText.text = "0";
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
		// The three menu-type images first get a base height of 65. A later step scales that
		// height by TScreenY. Keeping the two steps in this order stops the height from
		// compounding on repeated calls. For example, with TScreenY = 2 it always ends as 130, not
		// 260, then 520.
		float num = 65f;
		Rect pixelInset = MenuTypeHuntImage.pixelInset;
		float height = (pixelInset.height = num);
		Rect pixelInset2;
		MenuTypeHuntImage.pixelInset = (pixelInset2 = pixelInset);
		float num2 = 65f;
		Rect pixelInset3 = MenuTypeDriveImage.pixelInset;
		float height2 = (pixelInset3.height = num2);
		Rect pixelInset4;
		MenuTypeDriveImage.pixelInset = (pixelInset4 = pixelInset3);
		float num3 = 65f;
		Rect pixelInset5 = MenuTypeExploreImage.pixelInset;
		float height3 = (pixelInset5.height = num3);
		Rect pixelInset6;
		MenuTypeExploreImage.pixelInset = (pixelInset6 = pixelInset5);
		// Scales the base height set just above to the current screen; it relies on that reset
		// running first.
		float num4 = MenuTypeHuntImage.pixelInset.height * TScreenY;
		Rect pixelInset7 = MenuTypeHuntImage.pixelInset;
		float height4 = (pixelInset7.height = num4);
		Rect pixelInset8;
		MenuTypeHuntImage.pixelInset = (pixelInset8 = pixelInset7);
		float num5 = MenuTypeDriveImage.pixelInset.height * TScreenY;
		Rect pixelInset9 = MenuTypeDriveImage.pixelInset;
		float height5 = (pixelInset9.height = num5);
		Rect pixelInset10;
		MenuTypeDriveImage.pixelInset = (pixelInset10 = pixelInset9);
		float num6 = MenuTypeExploreImage.pixelInset.height * TScreenY;
		Rect pixelInset11 = MenuTypeExploreImage.pixelInset;
		float height6 = (pixelInset11.height = num6);
		Rect pixelInset12;
		MenuTypeExploreImage.pixelInset = (pixelInset12 = pixelInset11);
		float num7 = 0.5f;
		Color color = MenuTypeHuntImage.color;
		float a = (color.a = num7);
		MenuTypeHuntImage.color = color;
		float num8 = 0.5f;
		Color color2 = MenuTypeDriveImage.color;
		float a2 = (color2.a = num8);
		MenuTypeDriveImage.color = color2;
		float num9 = 0.5f;
		Color color3 = MenuTypeExploreImage.color;
		float a3 = (color3.a = num9);
		MenuTypeExploreImage.color = color3;
		MenuSingleHeaderImage.enabled = false;
		MenuMultiplayerHdImage.enabled = false;
		MPLeftmanLegsObj.active = true;
		MPLeftmanBodyObj.active = true;
		MPRightmanLegsOb.active = false;
		MPRightmanBodyObj.active = false;
		// 0.5 matches the alpha just given to the menu-type images and the one given below to the
		// other menu buttons.
		ButtonFadeAm = 0.5f;
		HuntTypeHunt = false;
		HuntTypeDrive = false;
		HuntTypeExplore = false;
		// RGB is set to mid grey here with full alpha. The alpha is then lowered to 0.5 below,
		// because the Color constructor with three arguments leaves alpha at 1.
		TouchToStartImage.color = new Color(0.5f, 0.5f, 0.5f);
		MenuControlsImage.color = new Color(0.5f, 0.5f, 0.5f);
		MenuTrophiesImage.color = new Color(0.5f, 0.5f, 0.5f);
		MenuTrailsImage.color = new Color(0.5f, 0.5f, 0.5f);
		MenuSinglePlayImage.color = new Color(0.5f, 0.5f, 0.5f);
		MenuMultiplayerImage.color = new Color(0.5f, 0.5f, 0.5f);
		float num10 = 0.5f;
		Color color4 = TouchToStartImage.color;
		float a4 = (color4.a = num10);
		TouchToStartImage.color = color4;
		float num11 = 0.5f;
		Color color5 = MenuControlsImage.color;
		float a5 = (color5.a = num11);
		MenuControlsImage.color = color5;
		float num12 = 0.5f;
		Color color6 = MenuTrophiesImage.color;
		float a6 = (color6.a = num12);
		MenuTrophiesImage.color = color6;
		float num13 = 0.5f;
		Color color7 = MenuTrailsImage.color;
		float a7 = (color7.a = num13);
		MenuTrailsImage.color = color7;
		float num14 = 0.5f;
		Color color8 = MenuSinglePlayImage.color;
		float a8 = (color8.a = num14);
		MenuSinglePlayImage.color = color8;
		float num15 = 0.5f;
		Color color9 = MenuMultiplayerImage.color;
		float a9 = (color9.a = num15);
		MenuMultiplayerImage.color = color9;
		TrailsCameraObj.active = false;
		// Sets the jeep glass material alpha to 0.21. This writes to the shared material asset, so
		// every renderer using it is affected.
		float num16 = 0.21f;
		Color color10 = JeepGlassMaterial.color;
		float a10 = (color10.a = num16);
		JeepGlassMaterial.color = color10;
		CameraTransform.rotation = CameraMenu0Trans.rotation;
		OurCamera.fieldOfView = 45f;
		CameraObj.active = true;
		// Copies the field of view after it is set to 45, so the skybox camera stays matched to
		// the main camera.
		CameraSkyBox.fieldOfView = OurCamera.fieldOfView;
		FPSImage.enabled = false;
		JustUnlockedEmblem = 0;
		TrailTabDisplay = true;
		float num17 = 0.25f;
		Color color11 = TrailTabTrailObj.color;
		float a11 = (color11.a = num17);
		TrailTabTrailObj.color = color11;
		float num18 = 0.11f;
		Color color12 = TrailTabScoreObj.color;
		float a12 = (color12.a = num18);
		TrailTabScoreObj.color = color12;
		NoInternetFound = false;
		FadeInSetup();
		MenuTerrainSetUp();
		GetOfflineTrophies();
		TrailBoxShrink = false;
		InSubmitScores = false;
		RefreshedScores = false;
		TrailStNo = 0;
		TrailScrollWait = 0;
		// The slider, its ball and the touch tracking all start from the same scaled value of 65,
		// so the first drag produces no jump.
		SliderBallY = 65f * TScreenY;
		HighScoreSliderY = 65f * TScreenY;
		OldHighScoreSliderY = 65f * TScreenY;
		IphoneTouchY = 65f * TScreenY;
		// The slider ball starts at 245 × TScreenY and is not reset first, so this sets it
		// directly rather than scaling it again.
		float num19 = 245f * TScreenY;
		Rect pixelInset13 = TrailSliderBallGUI.pixelInset;
		float y = (pixelInset13.y = num19);
		Rect pixelInset14;
		TrailSliderBallGUI.pixelInset = (pixelInset14 = pixelInset13);
		TrophyCrocAnimation["CrocIdle"].speed = 0.3f;
		TrophyCrocLockedAnimation["CrocIdle"].speed = 0.3f;
		StatsCrocAnimation["CrocIdle"].speed = 0.3f;
		MenuTrophiesImage.color = new Color(0.5f, 0.5f, 0.5f);
		TrophyBorder.active = false;
		TrophyOverlay.active = false;
		// Emblem slots start at index 1, so element 0 of these arrays is never touched here.
		iLoop = 1;
		while (iLoop < 12)
		{
			EmblemObj[iLoop].active = false;
			EmblemAnimalObj[iLoop].active = false;
			EmblemAnimalBodyObj[iLoop].active = false;
			EmblemAnimalLockedObj[iLoop].active = false;
			EmblemAnimalLockedBodyObj[iLoop].active = false;
			iLoop = checked(iLoop + 1);
		}
		// Only slots 1 to 7 have count texts and only slots 8 to 11 have gate crosses. The two
		// loops together cover slots 1 to 11, matching the emblem loop above.
		iLoop = 1;
		while (iLoop < 8)
		{
			TrophyEmblemCountText[iLoop].enabled = false;
			iLoop = checked(iLoop + 1);
		}
		iLoop = 8;
		while (iLoop < 12)
		{
			TrophyEmblemGateCross[iLoop].enabled = false;
			iLoop = checked(iLoop + 1);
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
		iLoop = 1;
		while (iLoop < 7)
		{
			TrailsNoText[iLoop].enabled = false;
			TrailsNameText[iLoop].enabled = false;
			TrailsScoreText[iLoop].enabled = false;
			TrailsGunGUI[iLoop].enabled = false;
			iLoop = checked(iLoop + 1);
		}
		TrailSliderGUI.enabled = false;
		TrailSliderBallGUI.enabled = false;
		TrailTabScoreWord.enabled = false;
		TrailTabTrailWord.enabled = false;
		TrailTabScoreObj.enabled = false;
		TrailTabTrailObj.enabled = false;
		ControlsBorderImage.enabled = false;
		iLoop = 0;
		// Clears all 1000 time-stage flags, so no staged event from an earlier run fires again.
		while (iLoop < 1000)
		{
			TimeStage[iLoop] = false;
			iLoop = checked(iLoop + 1);
		}
		// Stops the looping ambient and jeep sounds before the menu plays. EndBulletCam then
		// closes any bullet camera still open from gameplay.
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
		float num20 = 0.18f;
		Color color13 = MenuOverlayImage.color;
		float a13 = (color13.a = num20);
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
		BorderImage.enabled = true;
		BorderGiraffeImage.enabled = true;
		BorderRhinoImage.enabled = true;
		BorderMonkeyImage.enabled = true;
		ReturnCurveImage.enabled = false;
		ShowReturnCurve = false;
		// Same pattern as the menu-type heights: the return-curve position is set to a base of
		// (410, 255) and then scaled. With TScreenX = 1.5 and TScreenY = 2 it ends at (615, 510).
		// Without the reset, each call would multiply the previous scaled value again.
		int num21 = 410;
		Rect pixelInset15 = ReturnCurveImage.pixelInset;
		int x = (int)(pixelInset15.x = num21);
		Rect pixelInset16;
		ReturnCurveImage.pixelInset = (pixelInset16 = pixelInset15);
		int num22 = 255;
		Rect pixelInset17 = ReturnCurveImage.pixelInset;
		int y2 = (int)(pixelInset17.y = num22);
		Rect pixelInset18;
		ReturnCurveImage.pixelInset = (pixelInset18 = pixelInset17);
		float num23 = ReturnCurveImage.pixelInset.x * TScreenX;
		Rect pixelInset19 = ReturnCurveImage.pixelInset;
		float x2 = (pixelInset19.x = num23);
		Rect pixelInset20;
		ReturnCurveImage.pixelInset = (pixelInset20 = pixelInset19);
		float num24 = ReturnCurveImage.pixelInset.y * TScreenY;
		Rect pixelInset21 = ReturnCurveImage.pixelInset;
		float y3 = (pixelInset21.y = num24);
		Rect pixelInset22;
		ReturnCurveImage.pixelInset = (pixelInset22 = pixelInset21);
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
		// Moves the rhino border to x = −150. It moves the giraffe border to x = screen width and
		// the monkey border to y = screen height. These positions are set without scaling.
		int num25 = -150;
		Rect pixelInset23 = BorderRhinoImage.pixelInset;
		int x3 = (int)(pixelInset23.x = num25);
		Rect pixelInset24;
		BorderRhinoImage.pixelInset = (pixelInset24 = pixelInset23);
		int outputWidth = OurScreenWidth;
		Rect pixelInset25 = BorderGiraffeImage.pixelInset;
		float x4 = (pixelInset25.x = outputWidth);
		Rect pixelInset26;
		BorderGiraffeImage.pixelInset = (pixelInset26 = pixelInset25);
		int outputHeight = OurScreenHeight;
		Rect pixelInset27 = BorderMonkeyImage.pixelInset;
		float y4 = (pixelInset27.y = outputHeight);
		Rect pixelInset28;
		BorderMonkeyImage.pixelInset = (pixelInset28 = pixelInset27);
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
			iLoop = checked(iLoop + 1);
		}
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
		// The collected coin value is capped at 2500 before display, so 3100 shows as "2500"; "f0"
		// prints it with no decimals.
		if (!(CollectCoinValue <= 2500))
		{
			CollectCoinValue = 2500;
		}
		CollectCointText.text = CollectCoinValue.ToString("f0");
		// When the stored controls marker sits left of 200 × TScreenX (including the default 0),
		// it is reset to 260 × TScreenX. The checked cast throws if the product overflows an int.
		// For example, with TScreenX = 2 a value of 350 becomes 520, and 450 is kept.
		if (!(ControlsMarkX >= 200f * TScreenX))
		{
			ControlsMarkX = checked((int)(260f * TScreenX));
		}
		int num26 = ControlsMarkX;
		Rect pixelInset29 = ControlsMark.pixelInset;
		float x5 = (pixelInset29.x = num26);
		Rect pixelInset30;
		ControlsMark.pixelInset = (pixelInset30 = pixelInset29);
		CollectCoinAddValue = 0;
		// Restarts the jeep's default clip from time 0 at 0.7 speed, so reopening the menu never
		// resumes it midway.
		JeepAnimation[JeepAnimation.clip.name].time = 0f;
		JeepAnimation[JeepAnimation.clip.name].speed = 0.7f;
		JeepAnimation.Play();
		// InMainMenu was set to false in the flag reset above and is set to true here.
		// StopStartToPress follows the same pattern. The reset must stay above these lines or the
		// menu state is lost.
		MainStartScreen = false;
		TitleScopeImage.enabled = true;
		MainControlObj.active = false;
		MenuScreen = true;
		InMainMenu = true;
		TouchToStartImage.enabled = false;
		MainControlObj.active = false;
		StopStartToPress = true;
		MenuSinglePlayImage.enabled = true;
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
		// This runs after the Trails and Multiplayer buttons were enabled above, so it overrides
		// that choice. Multiplayer stays visible on non-Android builds only when Game Center is
		// available and the player is authenticated. Moving this check above the enabling lines
		// would let the button show regardless. The AndroidVersion test comes first, so the Game
		// Center calls are never made on Android builds.
		if (!AndroidVersion && (!GameCenterBinding.isGameCenterAvailable() || !GameCenterBinding.isPlayerAuthenticated()))
		{
			MenuMultiplayerImage.enabled = false;
		}
		// Turns the gameplay cameras off and the menu cameras on. It was turned on at line 249
		// only so the camera values could be set while it was active.
		CameraObj.active = false;
		SkyCameraObj.active = false;
		MenuCameraObj.active = true;
		MenuSkyCameraObj.active = true;
		MenuCameraTrans.rotation = CameraMenu0Trans.rotation;
	}
}
