/*
 * Resets the whole per-trail state of the SafariMainLoop component. It clears flags, hides menu
 * and gun images, stops sounds and rebuilds the joystick and scope button geometry. It then
 * toggles scenery, sets the coin balance and jeep animation speed from the hunt type, and picks
 * tilt or joystick steering from VarControlsGyro. Next it places the camera by multiplayer role,
 * and last it swaps the menu cameras for the game cameras. Helper calls such as JoyReset,
 * AnimalsSetUp, SubmitLeaderBoardSetUp and FadeInSetup run in between, so the order of steps
 * matters where later values read earlier ones.
 */
using UnityEngine;

public partial class SafariMainLoop : MonoBehaviour
{
	public void VarInit()
	{
		MPConnectScreen = false;
		MPDriverDroppedOut = false;
		PleaseWaitImage.enabled = false;
		JeepCrossRoads = false;
		CheckpointSaveImage.enabled = false;
		// Color is a struct, so the alpha is changed on a copy and written back; this makes the
		// checkpoint image half transparent.
		Color tempColor1 = CheckpointSaveImage.color;
		tempColor1.a = 0.5f;
		CheckpointSaveImage.color = tempColor1;
		CheckPointSave = false;
		MPPassengerImage.enabled = false;
		MPCoDriverImage.enabled = false;
		MenuControlsImage.enabled = false;
		MenuTrophiesImage.enabled = false;
		MenuTrailsImage.enabled = false;
		CollectCointText.enabled = false;
		CollectCointGUI.enabled = false;
		CollectUseCoins.enabled = false;
		BorderImage.enabled = false;
		BorderGiraffeImage.enabled = false;
		BorderRhinoImage.enabled = false;
		BorderMonkeyImage.enabled = false;
		MenuTypeHuntImage.enabled = false;
		MenuTypeDriveImage.enabled = false;
		MenuTypeExploreImage.enabled = false;
		ReturnCurveImage.enabled = false;
		MenuSingleHeaderImage.enabled = false;
		MenuMultiplayerHdImage.enabled = false;
		TitleScopeImage.enabled = false;
		Vector3 tempVect1 = TrailsBoxTransform.localScale;
		tempVect1.z = 0;
		TrailsBoxTransform.localScale = tempVect1;
		Vector3 tempVect2 = SubmitBoxTransform.localScale;
		tempVect2.z = 0.01106071f;
		SubmitBoxTransform.localScale = tempVect2;
		GotToTrialEnd = false;
		DeerBridgeWait = 0;
		DeerBridgeWaitMax = 0;
		BulletMaxHeight = 2.3f;
		MenuScreen = false;
		JeepMaxSpeed = 1;
		JeepInCanyon = true;
		ResetCount = 0;
		ClockBeatWait = 0;
		HeartBeat = false;
		TrailEndedSfx = false;
		ZoomSound.Stop();
		JeepBridgeSound.Stop();
		RiverSound.Stop();
		WaterFallSound.Stop();
		JeepMoveSound.Stop();
		JoystickMoveTouch = false;
		JeepSpeed = 0;
		ZoomLength = 45;
		ZoomLengthLevel = 45;
		TimeSinceLastPlay = Time.time;
		// x and y are each set through their own copy-and-write, leaving the inset origin at (-10,
		// -10) with its width and height unchanged.
		Rect tempRect1 = JoystickImage.pixelInset;
		tempRect1.x = -10;
		JoystickImage.pixelInset = tempRect1;
		Rect tempRect2 = JoystickImage.pixelInset;
		tempRect2.y = -10;
		JoystickImage.pixelInset = tempRect2;
		// defaultRect must be captured after both writes. With offset 32, guiCenter becomes (-10 +
		// 32, -10 + 32) = (22, 22).
		defaultRect = JoystickImage.pixelInset;
		guiTouchOffset.x = 32;
		guiTouchOffset.y = 32;
		guiCenter.x = defaultRect.x + guiTouchOffset.x;
		guiCenter.y = defaultRect.y + guiTouchOffset.y;
		// JoyReset is called only once defaultRect and guiCenter hold their new values.
		JoyReset();
		// y is first reset to 50 and then scaled by TScreenY, so repeated resets don't compound
		// the scaling. For example, TScreenY 2 gives a final y of 100.
		Rect tempRect3 = ScopeButtonImage.pixelInset;
		tempRect3.y = 50;
		ScopeButtonImage.pixelInset = tempRect3;
		Rect tempRect4 = ScopeButtonImage.pixelInset;
		tempRect4.y = ScopeButtonImage.pixelInset.y * TScreenY;
		ScopeButtonImage.pixelInset = tempRect4;
		MinTimeBetweenPlays = 1;
		// -1 matches no Unity touch, since fingerId values start at 0.
		FingerId = (-1);
		JoyFingerId = (-1);
		JeepSpeedVal = 0;
		JeepEngineStartVal = 0;
		TrailTime = 0;
		JeepTime = 0;
		JeepSpeed = 0;
		ZoomSfx = false;
		OldZoom = 0;
		ZoomChange = 0;
		ZoomLength = 45;
		ZoomLengthLevel = 45;
		OldScopeButtonY = 0;
		BulletCamFieldView = 0;
		BulletCamViewAm = 0;
		BulletFiring = false;
		BulletSpeed = 0;
		BulletDistance = 0;
		BulletHeight = 0;
		BulletTravelDist = 0;
		BulletSlowMo = false;
		ScopeZooming = false;
		DisplayScope = false;
		HitSomething = false;
		JeepSpeeding = false;
		JeepSlowing = false;
		JeepGlassObj.active = false;
		JeepGlassBreaking = false;
		JeepGlassColObj.active = true;
		iLoop = 1;
		// Only panes 1 to 32 are hidden, so the array needs at least 33 entries; entry 0 is never
		// touched.
		while(iLoop < 33){
			JeepGlassPaneObj[iLoop].active = false;
			iLoop += 1;
		}
		InPause = false;
		OutPause = false;
		InControls = false;
		InTrophies = false;
		PauseJeepSpeed = 0;
		OutPauseWait = 0;
		GoingResume = false;
		GoingControls = false;
		GoingQuit = false;
		ShowReturnCurve = false;
		ReturnCurveFlash = 0;
		Distance = 10f;
		Height = 5f;
		HeightDamping = 2f;
		RotationDamping = 3f;
		damping = 5f;
		xConstraint = 140;
		yConstraint = 270;
		ZoomMin = -5;
		ZoomMax = 5;
		SeekTime = 1f;
		SmoothZoomIn = false;
		iLoop = 0;
		// Index range 0 to 9, so all three arrays need at least 10 entries.
		while(iLoop < 10){
			JeepPathStage[iLoop] = false;
			JeepCrossRoadsLeft[iLoop] = false;
			JeepCrossRoadsRight[iLoop] = false;
			iLoop += 1;
		}
		iLoop = 0;
		while(iLoop < 1000){
			TimeStage[iLoop] = false;
			iLoop += 1;
		}
		ArrowsOn = false;
		rndNo = 0;
		iLoop = 0;
		iNsideLoop = 0;
		StatsScreen = false;
		InStatsSoundWait = 0;
		CanyonRunning = false;
		TrailEnded = false;
		TimeCount = 0;
		JunTime = 0;
		PathTime = 0;
		JuNewTime = 0;
		Junction = false;
		ZoomTouchPo = 0;
		ZoomTouch = false;
		Color tempColor2 = JeepGlassMaterial.color;
		tempColor2.a = 0.21f;
		JeepGlassMaterial.color = tempColor2;
		// Animals are set up here only in single-player games.
		if(MultiplayerGame == false){
			AnimalsSetUp();
		}
		Color tempColor3 = CoinImage.color;
		tempColor3.a = 0.6f;
		CoinImage.color = tempColor3;
		SubmitLeaderBoardSetUp();
		iLoop = 4;
		// Terrain pieces 4 to 10 and 15 to 31 are switched on, while 11 to 14 keep their current
		// state.
		while(iLoop < 11){
			TerrainRenderer[iLoop].active = true;
			iLoop += 1;
		}
		iLoop = 15;
		while(iLoop < 32){
			TerrainRenderer[iLoop].active = true;
			iLoop += 1;
		}
		// These deactivations must follow the loops, or the loops would switch 30 and 31 back on.
		// The net result is that 3, 30 and 31 are off.
		TerrainRenderer[3].active = false;
		TerrainRenderer[30].active = false;
		TerrainRenderer[31].active = false;
		BambooTreeObj[2].active = true;
		BambooTreeObj[4].active = true;
		BambooTreeObj[5].active = true;
		BambooTreeObj[7].active = true;
		iLoop = 1;
		while(iLoop < 10){
			BillBambooTreeObj[iLoop].active = true;
			iLoop += 1;
		}
		FernTreeObj[0].active = true;
		FernTreeObj[1].active = true;
		FernTreeObj[2].active = true;
		FernTreeObj[3].active = true;
		// Only one tree set is enabled, the low-grade one or the normal one; the other set keeps
		// its current state.
		if(LowGradeGame == true){
			MimLowTreeObj[0].active = true;
			MimLowTreeTopObj[0].active = true;
			MimLowTreeObj[1].active = true;
			MimLowTreeTopObj[1].active = true;
			MimLowTreeObj[2].active = true;
			MimLowTreeTopObj[2].active = true;
			MimLowTreeObj[3].active = true;
			MimLowTreeTopObj[3].active = true;
		} else {
			MimTreeObj[0].active = true;
			MimTreeTopObj[0].active = true;
			MimTreeObj[1].active = true;
			MimTreeTopObj[1].active = true;
			MimTreeObj[2].active = true;
			MimTreeTopObj[2].active = true;
			MimTreeObj[3].active = true;
			MimTreeTopObj[3].active = true;
		}
		iLoop = 0;
		while(iLoop < 25){
			BushObj[iLoop].active = true;
			iLoop += 1;
		}
		// After the loop enables bushes 0 to 24, low-grade games turn 22 to 24 back off, leaving
		// 22 bushes.
		if(LowGradeGame == true){
			BushObj[22].active = false;
			BushObj[23].active = false;
			BushObj[24].active = false;
		}
		iLoop = 0;
		while(iLoop < 8){
			GateObj[iLoop].active = false;
			iLoop += 1;
		}
		iLoop = 0;
		while(iLoop < 21){
			Bridge2ndGrassGrass[iLoop].active = false;
			iLoop += 1;
		}
		iLoop = 0;
		while(iLoop < 54){
			SurvanahGrass[iLoop].active = false;
			iLoop += 1;
		}
		CoinValue = 0;
		CoinsEarned = 0;
		CoinAddWait = 0;
		CoinFadeDown = true;
		// Explore starts with 0 coins, and Hunt and Drive start with 300. In Hunt or Explore the
		// jeep animation speed is 0, so the jeep does not advance on its own. If no hunt flag is
		// set, CoinValue stays 0 and CoinText is not rewritten.
		if(HuntTypeHunt == true || HuntTypeExplore == true){
			if(HuntTypeExplore == true){
				CoinValue = 0;
			} else {
				CoinValue = 300;
			}
			CoinText.text = CoinValue.ToString("f0");
			CoinUpdateText.text = "0";
			BrakeButtonImage.enabled = true;
			JeepAnimation[JeepAnimation.clip.name].speed = 0;
		}
		// Drive runs after the Hunt/Explore block, so if both kinds of flag were set, this block's
		// values win. The jeep animation plays at 0.7 speed and the brake button is hidden.
		if(HuntTypeDrive == true){
			CoinValue = 300;
			CoinText.text = CoinValue.ToString("f0");
			CoinUpdateText.text = "0";
			BrakeButtonImage.enabled = false;
			JeepAnimation[JeepAnimation.clip.name].speed = 0.7f;
		}
		// Rewinding to time 0 before Play restarts the trail animation from its beginning.
		JeepAnimation[JeepAnimation.clip.name].time = 0;
		JeepAnimation.Play();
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
		GunType = 1;
		TouchToStartImage.enabled = false;
		MainControlObj.active = false;
		// Tilt steering resets and starts device motion. Joystick steering stops device motion,
		// shows the joystick, and maps ControlsMarkX onto a sensitivity: 185 gives 0, and 260
		// gives 75 × 0.01333333 ≈ 1.0.
		if(VarControlsGyro == 1){
			DeviceMotionBinding.reset();
			DeviceMotionBinding.start();
		} else {
			DeviceMotionBinding.stop();
			JoystickOuterImage.enabled = true;
			JoystickImage.enabled = true;
			ControlsSense = ((ControlsMarkX - 185)) * 0.01333333f;
		}
		ScopeButtonImage.enabled = true;
		ScopeZoomImage.enabled = false;
		TouchZoomImage.enabled = true;
		CoinImage.enabled = true;
		CoinText.enabled = true;
		DisplayScope = false;
		ScopeImage.enabled = false;
		FireButtonImage.enabled = false;
		FireButtonBigImage.enabled = false;
		// The single-player default is both figures hidden and the camera at the right start. The
		// multiplayer roles below override this.
		MPLeftmanLegsObj.active = false;
		MPLeftmanBodyObj.active = false;
		MPRightmanLegsOb.active = false;
		MPRightmanBodyObj.active = false;
		CameraTransform.position = CameraStartRightTrans.position;
		CameraTransform.rotation = CameraStartRightTrans.rotation;
		SmoothTarget.FollowRight();
		MPIdidKill = false;
		if(MultiplayerGame == true){
			MPFrameDelay = 0;
			MPAnimalFrameDelay = 0;
			BreakGlassText.text = "0";
			ShootDriverText.text = "0";
			JeepSpeedText.text = "0";
			DropOutText.text = "0";
			// A passenger views from the left start, sees the right-hand figure and gets no brake
			// button.
			if(MPTypePassenger == true){
				MPLeftmanLegsObj.active = false;
				MPLeftmanBodyObj.active = false;
				MPRightmanLegsOb.active = true;
				MPRightmanBodyObj.active = true;
				BrakeButtonImage.enabled = false;
				CameraTransform.position = CameraStartLeftTrans.position;
				CameraTransform.rotation = CameraStartLeftTrans.rotation;
				SmoothTarget.FollowLeft();
			}
			if(MPTypeCoDriver == true){
				MPLeftmanLegsObj.active = true;
				MPLeftmanBodyObj.active = true;
				MPRightmanLegsOb.active = false;
				MPRightmanBodyObj.active = false;
				CameraTransform.position = CameraStartRightTrans.position;
				CameraTransform.rotation = CameraStartRightTrans.rotation;
				SmoothTarget.FollowRight();
			}
		}
		QuitGame = false;
		OurCamera.fieldOfView = 45;
		// The skybox transform copies the camera only after the final camera placement above, so
		// the two views stay aligned.
		SkyBoxTransform.position = CameraTransform.position;
		SkyBoxTransform.rotation = CameraTransform.rotation;
		CameraSkyBox.fieldOfView = 45;
		StatsJeepOb.active = true;
		StatsScreenOb.active = false;
		FadeInSetup();
		MenuOverlayImage.enabled = false;
		MenuScreen = false;
		// Stopping before Play makes the theme restart from the beginning even if it was already
		// playing.
		ThemeSound.Stop();
		if (MusicOn) ThemeSound.Play();
		// The menu cameras are turned off and the game cameras on as the last step, after
		// everything they show has been reset.
		MenuCameraObj.active = false;
		MenuSkyCameraObj.active = false;
		CameraObj.active = true;
		SkyCameraObj.active = true;
	}
}
