/*
 * Drives the jeep ride and the player's view. A touch-dragged scope slider sets the zoom of both
 * cameras. JeepPath watches the time of the jeep's animation clip to stop it at junctions, show
 * turn arrows and jump the clip to the chosen branch. SpeedJeepUp and SlowJeepDown ramp the clip
 * speed and engine sounds. JoyViewCalc or the gyro fills the shared position vector, which
 * CameraUpdate then reads to rotate and place the camera. JeepSpeedUp closes each junction choice
 * by reporting scores and turning the arrows off.
 */
using UnityEngine;

public partial class SafariMainLoop : MonoBehaviour {
	/// <summary>
	/// Moves the scope button at most one pixel per call toward a target 32 scaled pixels below
	/// ZoomTouchPo, so the zoom glides rather than jumps. If the gap is under a pixel, the first
	/// step raises the button past the target and the second lowers it back, so it stays where it
	/// was.
	/// </summary>
	public virtual void ZoomTouchMotion() {
		if (!(ScopeButtonImage.pixelInset.y >= ZoomTouchPo - 32 * TScreenY)) {
			Rect raisedInset = ScopeButtonImage.pixelInset;
			raisedInset.y += 1;
			ScopeButtonImage.pixelInset = raisedInset;
		}
		if (!(ScopeButtonImage.pixelInset.y <= ZoomTouchPo - 32 * TScreenY)) {
			Rect loweredInset = ScopeButtonImage.pixelInset;
			loweredInset.y -= 1;
			ScopeButtonImage.pixelInset = loweredInset;
		}
		Rect clampedInset = ScopeButtonImage.pixelInset;
		// Keeps the slider in its track; the bottom, 50*TScreenY, gives the widest view.
		clampedInset.y = Mathf.Clamp(clampedInset.y, 50 * TScreenY, 188 * TScreenY);
		ScopeButtonImage.pixelInset = clampedInset;
		OldZoom = ZoomLength;
		// Maps slider height to field of view: the bottom gives 45 degrees. With TScreenY 1, a
		// height of 120 gives 45 - 70/3.155, about 22.8. The top, 188, gives about 1.3, which is
		// raised to 4 below.
		ZoomLength = 45 - (ScopeButtonImage.pixelInset.y - 50 * TScreenY) / 3.155f;
		if (!(ZoomLength >= 4)) {
			ZoomLength = 4;
		}
		// Both cameras get the same angle, so the sky zooms with the scene.
		OurCamera.fieldOfView = ZoomLength;
		CameraSkyBox.fieldOfView = ZoomLength;
		ZoomLengthLevel = ZoomLength;
		if (!(ZoomLength < OldZoom)) {
			ZoomChange = ZoomLength - OldZoom;
		} else {
			ZoomChange = OldZoom - ZoomLength;
		}
		// A one-pixel step changes the angle by about 0.32, which is over 0.25. So the sound plays
		// while the button travels and stops on the first call that it holds still or sits at the
		// floor of 4. ZoomSfx stops Play from restarting on every call.
		if (!(ZoomChange >= 0.25f)) {
			ZoomSound.Stop();
			ZoomSfx = false;
		} else {
			if (!ZoomSfx) {
				ZoomSfx = true;
				ZoomSound.Play();
			}
		}
	}

	public virtual void ArrowsTurnOn() {
		// JeepCrossRoads is set even when the arrows stay hidden, so JeepPath still switches to
		// its stopping branch. Only a multiplayer passenger whose driver is still present gets no
		// arrows.
		JeepCrossRoads = true;
		if (MultiplayerGame && MPTypePassenger && !MPDriverDroppedOut) {
			return;
		}
		ArrowsOn = true;
		ArrowLeftImage.enabled = true;
		ArrowRightImage.enabled = true;
	}

	public virtual void ArrowsTurnOff() {
		ArrowsOn = false;
		JeepCrossRoads = false;
		ArrowLeftImage.enabled = false;
		ArrowRightImage.enabled = false;
	}

	/// <summary>
	/// Runs each time JeepPath acts on a junction choice. Only Drive mode restarts the clip here,
	/// at speed 0.7.
	/// </summary>
	public virtual void JeepSpeedUp() {
		if (HuntTypeDrive) {
			JeepAnimation[JeepAnimation.clip.name].speed = 0.7f;
		}
		// Starts the fade that CheckpointSaveUpdate runs.
		CheckPointSave = true;
		if (HuntTypeHunt) {
			// The checked casts throw OverflowException if TrailTime or CoinValue is outside int
			// range. That skips the later reports and ArrowsTurnOff.
			GameCenterBinding.reportScore(checked((int)TrailTime), "4x4_Safari_Hunt_Time");
			GameCenterBinding.reportScore(checked((int)CoinValue), "4x4_Safari_Hunt_Score");
		}
		if (HuntTypeDrive) {
			GameCenterBinding.reportScore(checked((int)TrailTime), "4x4_Safari_Drive_Time");
			GameCenterBinding.reportScore(checked((int)CoinValue), "4x4_Safari_Drive_Score");
		}
		if (HuntTypeExplore) {
			GameCenterBinding.reportScore(checked((int)TrailTime), "4x4_Safari_Explore_Time");
			GameCenterBinding.reportScore(checked((int)CoinValue), "4x4_Safari_Explore_Score");
		}
		// Clears JeepCrossRoads, so JeepPath goes back to watching for junction windows.
		ArrowsTurnOff();
	}

	public virtual void CheckpointSaveUpdate() {
		// Each call lowers alpha by 0.005. From the reset value of 0.5, that takes about 100 calls
		// before the image hides and alpha returns to 0.5 for the next save.
		if (CheckPointSave) {
			CheckpointSaveImage.enabled = true;
			Color fadedColor = CheckpointSaveImage.color;
			fadedColor.a -= 0.005f;
			CheckpointSaveImage.color = fadedColor;
			if (!(CheckpointSaveImage.color.a > 0)) {
				CheckpointSaveImage.enabled = false;
				CheckPointSave = false;
				Color resetColor = CheckpointSaveImage.color;
				resetColor.a = 0.5f;
				CheckpointSaveImage.color = resetColor;
			}
		}
	}

	public virtual void JeepPath() {
		// JeepTime is read once per call. Clip jumps made below are seen only on the next call.
		JeepTime = JeepAnimation[JeepAnimation.clip.name].time;
		if (!JeepCrossRoads) {
			// In the open window 62 < t < 73, with no choice pending, junction 1 is marked and the
			// arrows are raised. Each window ends at the stop time used below. Junctions 2 and 6
			// share the 145..150 window, so both are marked together.
			if (!JeepCrossRoadsLeft[1] && !JeepCrossRoadsRight[1] && !(JeepTime <= 62) && !(JeepTime >= 73)) {
				JeepPathStage[1] = true;
				ArrowsTurnOn();
			}
			if (!JeepCrossRoadsLeft[2] && !JeepCrossRoadsRight[2] && !(JeepTime <= 145) && !(JeepTime >= 150)) {
				JeepPathStage[2] = true;
				ArrowsTurnOn();
			}
			if (!JeepCrossRoadsLeft[3] && !JeepCrossRoadsRight[3] && !(JeepTime <= 358) && !(JeepTime >= 370)) {
				JeepPathStage[3] = true;
				ArrowsTurnOn();
			}
			if (!JeepCrossRoadsLeft[4] && !JeepCrossRoadsRight[4] && !(JeepTime <= 668) && !(JeepTime >= 671)) {
				JeepPathStage[4] = true;
				ArrowsTurnOn();
			}
			if (!JeepCrossRoadsLeft[5] && !JeepCrossRoadsRight[5] && !(JeepTime <= 385) && !(JeepTime >= 393)) {
				JeepPathStage[5] = true;
				ArrowsTurnOn();
			}
			if (!JeepCrossRoadsLeft[6] && !JeepCrossRoadsRight[6] && !(JeepTime <= 145) && !(JeepTime >= 150)) {
				JeepPathStage[6] = true;
				ArrowsTurnOn();
			}
			if (!JeepCrossRoadsLeft[7] && !JeepCrossRoadsRight[7] && !(JeepTime <= 638) && !(JeepTime >= 644)) {
				JeepPathStage[7] = true;
				ArrowsTurnOn();
			}
			if (!JeepCrossRoadsLeft[8] && !JeepCrossRoadsRight[8] && !(JeepTime <= 748) && !(JeepTime >= 755)) {
				JeepPathStage[8] = true;
				ArrowsTurnOn();
			}
		} else {
			// While the arrows are up, a marked junction freezes the clip exactly at its stop
			// time. The speed != 0 test makes the snap happen once, because speed is then left at
			// 0.
			if (JeepPathStage[1] && !(JeepTime < 73) && JeepAnimation[JeepAnimation.clip.name].speed != 0) {
				JeepAnimation[JeepAnimation.clip.name].speed = 0;
				JeepAnimation[JeepAnimation.clip.name].time = 73;
				JeepTime = 73;
			}
			if (JeepPathStage[2] && !(JeepTime < 150) && JeepAnimation[JeepAnimation.clip.name].speed != 0) {
				JeepAnimation[JeepAnimation.clip.name].speed = 0;
				JeepAnimation[JeepAnimation.clip.name].time = 150;
				JeepTime = 150;
			}
			if (JeepPathStage[3] && !(JeepTime < 370) && JeepAnimation[JeepAnimation.clip.name].speed != 0) {
				JeepAnimation[JeepAnimation.clip.name].speed = 0;
				JeepAnimation[JeepAnimation.clip.name].time = 370;
				JeepTime = 370;
			}
			if (JeepPathStage[4] && !(JeepTime < 671) && JeepAnimation[JeepAnimation.clip.name].speed != 0) {
				JeepAnimation[JeepAnimation.clip.name].speed = 0;
				JeepAnimation[JeepAnimation.clip.name].time = 671;
				JeepTime = 671;
			}
			if (JeepPathStage[5] && !(JeepTime < 393) && JeepAnimation[JeepAnimation.clip.name].speed != 0) {
				JeepAnimation[JeepAnimation.clip.name].speed = 0;
				JeepAnimation[JeepAnimation.clip.name].time = 393;
				JeepTime = 393;
			}
			if (JeepPathStage[6] && !(JeepTime < 150) && JeepAnimation[JeepAnimation.clip.name].speed != 0) {
				JeepAnimation[JeepAnimation.clip.name].speed = 0;
				JeepAnimation[JeepAnimation.clip.name].time = 150;
				JeepTime = 150;
			}
			if (JeepPathStage[7] && !(JeepTime < 644) && JeepAnimation[JeepAnimation.clip.name].speed != 0) {
				JeepAnimation[JeepAnimation.clip.name].speed = 0;
				JeepAnimation[JeepAnimation.clip.name].time = 644;
				JeepTime = 644;
			}
			if (JeepPathStage[8] && !(JeepTime < 755) && JeepAnimation[JeepAnimation.clip.name].speed != 0) {
				JeepAnimation[JeepAnimation.clip.name].speed = 0;
				JeepAnimation[JeepAnimation.clip.name].time = 755;
				JeepTime = 755;
			}
		}
		// A choice flag is acted on only once the clip has reached that junction's stop time. Left
		// at junction 1 jumps the clip to 334; a choice with no jump keeps playing from the stop
		// point. Each branch clears its flag and calls JeepSpeedUp.
		if (JeepCrossRoadsLeft[1] && !(JeepTime < 73)) {
			JeepAnimation[JeepAnimation.clip.name].time = 334;
			JeepCrossRoadsLeft[1] = false;
			JeepSpeedUp();
		}
		if (JeepCrossRoadsRight[1] && !(JeepTime < 73)) {
			JeepCrossRoadsRight[1] = false;
			JeepSpeedUp();
		}
		if (JeepCrossRoadsLeft[2] && !(JeepTime < 150)) {
			JeepCrossRoadsLeft[2] = false;
			JeepSpeedUp();
		}
		if (JeepCrossRoadsRight[2] && !(JeepTime < 150)) {
			JeepAnimation[JeepAnimation.clip.name].time = 713;
			JeepCrossRoadsRight[2] = false;
			JeepSpeedUp();
		}
		if (JeepCrossRoadsLeft[3] && !(JeepTime < 370)) {
			JeepCrossRoadsLeft[3] = false;
			JeepSpeedUp();
		}
		if (JeepCrossRoadsRight[3] && !(JeepTime < 370)) {
			JeepAnimation[JeepAnimation.clip.name].time = 657;
			JeepCrossRoadsRight[3] = false;
			JeepSpeedUp();
		}
		if (JeepCrossRoadsLeft[4] && !(JeepTime < 671)) {
			JeepAnimation[JeepAnimation.clip.name].time = 705;
			JeepCrossRoadsLeft[4] = false;
			JeepSpeedUp();
		}
		if (JeepCrossRoadsRight[4] && !(JeepTime < 671)) {
			JeepCrossRoadsRight[4] = false;
			JeepSpeedUp();
		}
		if (JeepCrossRoadsLeft[5] && !(JeepTime < 393)) {
			JeepCrossRoadsLeft[5] = false;
			JeepSpeedUp();
		}
		if (JeepCrossRoadsRight[5] && !(JeepTime < 393)) {
			JeepAnimation[JeepAnimation.clip.name].time = 422;
			JeepCrossRoadsRight[5] = false;
			JeepSpeedUp();
		}
		if (JeepCrossRoadsLeft[6] && !(JeepTime < 150)) {
			JeepCrossRoadsLeft[6] = false;
			JeepSpeedUp();
		}
		if (JeepCrossRoadsRight[6] && !(JeepTime < 150)) {
			JeepAnimation[JeepAnimation.clip.name].time = 713;
			JeepCrossRoadsRight[6] = false;
			JeepSpeedUp();
		}
		if (JeepCrossRoadsLeft[7] && !(JeepTime < 644)) {
			JeepAnimation[JeepAnimation.clip.name].time = 777;
			JeepCrossRoadsLeft[7] = false;
			JeepSpeedUp();
		}
		if (JeepCrossRoadsRight[7] && !(JeepTime < 644)) {
			JeepCrossRoadsRight[7] = false;
			JeepSpeedUp();
		}
		if (JeepCrossRoadsLeft[8] && !(JeepTime < 755)) {
			JeepAnimation[JeepAnimation.clip.name].time = 883;
			JeepCrossRoadsLeft[8] = false;
			JeepSpeedUp();
		}
		if (JeepCrossRoadsRight[8] && !(JeepTime < 755)) {
			JeepCrossRoadsRight[8] = false;
			JeepSpeedUp();
		}
		// One-second windows send the clip back to an earlier part of the route; a time of 421.5,
		// for example, jumps to 214. They test the JeepTime read at the start of the call, so a
		// branch jump made above is not chained into them in the same call.
		if (!(JeepTime < 421) && !(JeepTime >= 422)) JeepAnimation[JeepAnimation.clip.name].time = 214;
		if (!(JeepTime < 521) && !(JeepTime >= 522)) JeepAnimation[JeepAnimation.clip.name].time = 177;
		if (!(JeepTime < 704) && !(JeepTime >= 705)) JeepAnimation[JeepAnimation.clip.name].time = 337;
		if (!(JeepTime < 880) && !(JeepTime >= 881)) JeepAnimation[JeepAnimation.clip.name].time = 681;
		if (!(JeepTime < 774) && !(JeepTime >= 775)) JeepAnimation[JeepAnimation.clip.name].time = 82;
		if (!(JeepTime < 712) && !(JeepTime >= 713)) JeepAnimation[JeepAnimation.clip.name].time = 137;
		if (!(JeepTime < 889) && !(JeepTime >= 890)) JeepAnimation[JeepAnimation.clip.name].time = 662;
		// Runs the checkpoint fade at the same rate as the path update.
		CheckpointSaveUpdate();
	}

	public virtual void SlowJeepDown() {
		// Volume follows the speed from before this call's decrease and is left alone once it
		// reaches 0.
		if (!(JeepMoveSound.volume <= 0)) {
			JeepMoveSound.volume = JeepSpeedVal;
		}
		// Decelerates by 0.015 per call above 0.8 and by 0.005 at or below it. From 1.0, about 14
		// calls reach 0.8, then about 160 more reach 0.
		if (!(JeepSpeedVal <= 0.01f)) {
			if (!(JeepSpeedVal <= 0.8f)) {
				JeepSpeedVal -= 0.015f;
			} else {
				JeepSpeedVal -= 0.005f;
			}
			// Below 0.01 the speed snaps to 0, slowing ends and both sounds stop; the clip speed
			// is then set to 0.
			if (!(JeepSpeedVal >= 0.01f)) {
				JeepSpeedVal = 0;
				JeepSlowing = false;
				JeepMoveSound.Stop();
				JeepBridgeSound.Stop();
			}
			JeepAnimation[JeepAnimation.clip.name].speed = JeepSpeedVal;
		}
	}

	public virtual void SpeedJeepUp() {
		// Counts calls up to 33 and holds there. Counting from 0, the engine sound starts on call
		// 32 and motion begins on call 33. The bridge sound plays only when the clip is between 56
		// and 65.
		if (JeepEngineStartVal < 33) {
			JeepEngineStartVal++;
		}
		if (JeepEngineStartVal == 32) {
			JeepMoveSound.Play();
			if (!(JeepTime <= 56) && !(JeepTime >= 65)) {
				JeepBridgeSound.Play();
			}
		}
		if (JeepEngineStartVal >= 33) {
			if (!(JeepMoveSound.volume >= 1)) {
				JeepMoveSound.volume = JeepMoveSound.volume + 0.1f;
			}
			// Adds 0.02 per call until JeepMaxSpeed is reached, so the speed can overshoot by less
			// than 0.02.
			if (!(JeepSpeedVal >= JeepMaxSpeed)) {
				JeepSpeedVal += 0.02f;
				JeepAnimation[JeepAnimation.clip.name].speed = JeepSpeedVal;
			}
		}
	}

	public virtual void JoyViewCalc() {
		if (StatsScreen) {
			JoyReset();
		} else {
			// The knob offset from the centre, divided by guiTouchOffset, gives values around
			// -1..1. The horizontal offset goes to position.y (yaw) and the vertical offset to
			// position.x (pitch), matching CameraUpdate.
			position.y = (JoystickImage.pixelInset.x + guiTouchOffset.x - guiCenter.x) / guiTouchOffset.x;
			position.x = (JoystickImage.pixelInset.y + guiTouchOffset.y - guiCenter.y) / guiTouchOffset.y;
			if (VarControlsInvertYOn == 0) {
				// a - a - a equals -a, so pitch is negated when the invert setting is 0.
				position.x = position.x - position.x - position.x;
			}
			float absX = Mathf.Abs(position.x);
			float absY = Mathf.Abs(position.y);
			// Values inside the dead zone become 0. With normalize on, the rest are rescaled so
			// the zone edge maps to 0 and full travel to 1, keeping the sign. For example, a dead
			// zone of 0.2 and an input of 0.6 give 0.4/0.8 = 0.5.
			if (!(absX >= deadZone.x)) {
				position.x = 0;
			} else {
				if (normalize) {
					position.x = Mathf.Sign(position.x) * (absX - deadZone.x) / (1f - deadZone.x);
				}
			}
			if (!(absY >= deadZone.y)) {
				position.y = 0;
			} else {
				if (normalize) {
					position.y = Mathf.Sign(position.y) * (absY - deadZone.y) / (1f - deadZone.y);
				}
			}
		}
	}

	public virtual void JoyReset() {
		JoystickImage.pixelInset = defaultRect;
		position.y = (JoystickImage.pixelInset.x + guiTouchOffset.x - guiCenter.x) / guiTouchOffset.x;
		position.x = (JoystickImage.pixelInset.y + guiTouchOffset.y - guiCenter.y) / guiTouchOffset.y;
		// Here x is negated whatever the invert setting is.
		position.x = position.x - position.x - position.x;
	}

	public virtual void CameraUpdate() {
		float sensitivityDivisor = 1f;
		if (DisplayScope) {
			// The scope slows turning as zoom narrows. ZoomLength 4 with ControlsSense 1 gives a
			// divisor of 14, and 40 gives 2. At 45 the result is 1/3, raised to 1.
			sensitivityDivisor = (46 - ZoomLength) / (3 * ControlsSense);
			if (!(sensitivityDivisor >= 1)) {
				sensitivityDivisor = 1;
			}
		}
		if (VarControlsGyro == 1) {
			// Gyro mode overwrites the joystick values in position with raw rates, with y negated.
			Vector3 gyroData = DeviceMotionBinding.getRawGyroData();
			position.x = gyroData.x;
			position.y = gyroData.y;
			position.y = position.y - position.y - position.y;
		}
		Vector2 rotationDelta = position;
		rotationDelta.x = rotationDelta.x * (RotationSpeed.x / sensitivityDivisor);
		rotationDelta.y = rotationDelta.y * (RotationSpeed.y / sensitivityDivisor);
		// Scaling by deltaTime makes RotationSpeed a rate per second.
		rotationDelta *= Time.deltaTime;
		Vector3 eulerAngles = CameraTransform.eulerAngles;
		float yaw = eulerAngles.y;
		float pitch = eulerAngles.x;
		yaw += rotationDelta.y;
		pitch += rotationDelta.x;
		// eulerAngles gives pitch in 0..360, so values just under 360 mean looking up. The allowed
		// band is 280..360 plus 0..28. Pitch in 150..280 snaps to 280, and pitch in 28..150 snaps
		// to 28. Values over 360 wrap first: 359 + 3 = 362 becomes 2 and so escapes the lower
		// clamp. A small negative pitch such as -2 passes all three checks unchanged.
		if (!(pitch >= 280) && !(pitch <= 150)) {
			pitch = 280;
		}
		if (!(pitch <= 360)) {
			pitch -= 360;
		}
		if (!(pitch <= 28) && !(pitch >= 150)) {
			pitch = 28;
		}
		CameraTransform.rotation = Quaternion.Euler(pitch, yaw, 0);
		// A multiplayer passenger sits at the left pivot; everyone else sits at the right.
		if (MultiplayerGame) {
			if (MPTypePassenger) {
				CameraTransform.position = CamPivotLeftTransform.position;
			} else {
				CameraTransform.position = CamPivotRightTransform.position;
			}
		} else {
			CameraTransform.position = CamPivotRightTransform.position;
		}
		if (MultiplayerGame) {
			// Yaw and pitch go out on the calls where MPFrameDelay is 3 and 6, as text with four
			// decimals.
			if (MPFrameDelay == 3) {
				MessageContent = yaw.ToString("f4");
				GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", "ShooterXAngle", MessageContent, false);
			}
			if (MPFrameDelay == 6) {
				MessageContent = pitch.ToString("f4");
				GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", "ShooterYAngle", MessageContent, false);
			}
		}
	}
}
