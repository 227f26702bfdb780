/*
 * Prepares a game session once: it sets up animals, the frame timing, scores and the leaderboard,
 * then picks controls and graphics by device. On iOS, older device generations lose gyro controls,
 * and the oldest ones also get low-cost materials and lighting; Android never gets gyro.
 */
using UnityEngine;

public partial class SafariMainLoop	: MonoBehaviour
{
	public virtual void StartInit()
	{
		// DetectionObj stays active only while AnimalsSetUp runs and is switched off right after.
		DetectionObj.active = true;
		AnimalsSetUp();
		DetectionObj.active = false;
		// Fixed step per frame; for example, a frameRate of 30 gives about 0.0333 seconds, and a
		// frameRate of 0 gives infinity.
		deltaTime = 1.0f / frameRate;
		// Real time, not scaled game time, is the starting point for later frame timing.
		oldTime = Time.realtimeSinceStartup;
		GetOfflineScores();
		SubmitLeaderBoardSetUp();
		
		// The high-score address carries this device's unique identifier as its serial.
		highscoreUrl = "http://studio.example/xml_jeepsafari_highscore.php?serial="+ SystemInfo.deviceUniqueIdentifier;
		
		LowGradeGame = false;
		// Without braces, the else below belongs to the inner generation test, so it runs only on
		// iOS devices newer than those listed.
		if(!AndroidVersion)
		if(iPhoneSettings.generation == iPhoneGeneration.iPad1Gen || iPhoneSettings.generation == iPhoneGeneration.iPhone || iPhoneSettings.generation == iPhoneGeneration.iPhone3G || iPhoneSettings.generation == iPhoneGeneration.iPhone3GS || iPhoneSettings.generation == iPhoneGeneration.iPodTouch1Gen || iPhoneSettings.generation == iPhoneGeneration.iPodTouch2Gen || iPhoneSettings.generation == iPhoneGeneration.iPodTouch3Gen)
			ControlsCanHaveGyro = false;
		else
		{
			ControlsCanHaveGyro = true;
			DeviceMotionBinding.setReturnRawGyroData(!DeviceMotionBinding.returnRawGyroData);
		}
			
		// On Android, this overrides any earlier choice and turns gyro controls off.
		if(AndroidVersion)
			ControlsCanHaveGyro = false;
		
		
		if(!AndroidVersion)
		if(  iPhoneSettings.generation == iPhoneGeneration.iPhone || iPhoneSettings.generation == iPhoneGeneration.iPhone3G || iPhoneSettings.generation == iPhoneGeneration.iPodTouch1Gen || iPhoneSettings.generation == iPhoneGeneration.iPodTouch2Gen)
		{
            LowGradeGame = true;
			
			GameLight.enabled = true;
			TreeLight.enabled = false;
			WaterMoveScript.enabled= false;
			SkyBoxLowRenderer.material = 	SkyBoxLowMaterial;

			// The renderer arrays need at least 32 entries, because the indices used here go up to
			// 31.
			MainAreaLowRenderer[6].material = 	MainAreaLowMaterial;
			MainAreaLowRenderer[7].material = 	MainAreaLowMaterial;
			MainAreaLowRenderer[8].material = 	MainAreaLowMaterial;
			MainAreaLowRenderer[9].material = 	MainAreaLowMaterial;
			MainAreaLowRenderer[10].material = 	MainAreaLowMaterial;
			MainAreaLowRenderer[15].material = 	MainAreaLowMaterial;
			MainAreaLowRenderer[16].material = 	MainAreaLowMaterial;
			MainAreaLowRenderer[17].material = 	MainAreaLowMaterial;
			MainAreaLowRenderer[18].material = 	MainAreaLowMaterial;
			MainAreaLowRenderer[19].material = 	MainAreaLowMaterial;
			MainAreaLowRenderer[20].material = 	MainAreaLowMaterial;
			MainAreaLowRenderer[21].material = 	MainAreaLowMaterial;
			MainAreaLowRenderer[22].material = 	MainAreaLowMaterial;
			MainAreaLowRenderer[23].material = 	MainAreaLowMaterial;
			MainAreaLowRenderer[24].material = 	MainAreaLowMaterial;
			MainAreaLowRenderer[25].material = 	MainAreaLowMaterial;
			
			SuvAreaLowRenderer[26].material = 	SuvAreaLowMaterial;
			SuvAreaLowRenderer[27].material = 	SuvAreaLowMaterial;
			SuvAreaLowRenderer[28].material = 	SuvAreaLowMaterial;
			SuvAreaLowRenderer[29].material = 	SuvAreaLowMaterial;
			SuvAreaLowRenderer[30].material = 	SuvAreaLowMaterial;
			SuvAreaLowRenderer[31].material = 	SuvAreaLowMaterial;
			
			for(iLoop=0;iLoop<10;iLoop++)
				BillBambooLowRenderer[iLoop].material = BillBambooLowMaterial;
			
			// The loop starts at 1, so entry 0 keeps its own material.
			for(iLoop=1;iLoop<4;iLoop++)
				BillMimLowRenderer[iLoop].material = BillMimLowMaterial;
        }

    }
}
