using UnityEngine;

public partial class SafariMainLoop : MonoBehaviour {
	
	/// <summary>
	/// Called repeatedly as JeepTime advances; each scene step is latched by its TimeStage slot so
	/// it fires once. Later steps clear earlier slots so a section can fire again if the jeep time
	/// passes it again. The latch index is usually the whole second of the trigger, though not
	/// everywhere.
	/// </summary>
	public virtual void TimeUpdateScene()
	{
		//First Level checkpoint saved at 18, From 18 - 53 the sun shouldn't change at all accept from turning off mimosa trees.
		
		//Mimosa trees turning on - 52 & 53
		if (!TimeStage[1] && JeepTime > 1){ TimeStage[1] = true; RiverSound.Play(); }
		//Mimosa trees sorten at second 50 close to river.
		if (!TimeStage[5] && JeepTime > 5){TimeStage[5] = true;//50 turns on close to river
			// Each tree has a trunk object and a top object. Both are switched together, and the
			// low-grade and normal arrays use the same indexes.
			if (LowGradeGame){MimLowTreeObj[4].active = true; MimLowTreeTopObj[4].active = true; MimLowTreeObj[11].active = true; MimLowTreeTopObj[11].active = true;}
			else {MimTreeObj[4].active = true; MimTreeTopObj[4].active = true; MimTreeObj[11].active = true; MimTreeTopObj[11].active = true;}}
		//6 - 10 loads all seven trees along river
		if (!TimeStage[6] && JeepTime > 6){TimeStage[6] = true;
			if (LowGradeGame){MimLowTreeObj[5].active = true; MimLowTreeTopObj[5].active = true; MimLowTreeObj[6].active = true; MimLowTreeTopObj[6].active = true; MimLowTreeObj[7].active = true; 
				MimLowTreeTopObj[7].active = true; MimLowTreeObj[8].active = true; MimLowTreeTopObj[8].active = true; MimLowTreeObj[10].active = true; MimLowTreeTopObj[10].active = true;}
			else {MimTreeObj[5].active = true; MimTreeTopObj[5].active = true; MimTreeObj[6].active = true; MimTreeTopObj[6].active = true; MimTreeObj[7].active = true; 
				MimTreeTopObj[7].active = true; MimTreeObj[8].active = true; MimTreeTopObj[8].active = true; MimTreeObj[10].active = true; MimTreeTopObj[10].active = true;}}
		//8 loads three trees in centre of map near flower
		if (!TimeStage[8] && JeepTime > 8){TimeStage[8] = true; //33 - 35 Trees in middle, along river, flower bushes and 2 trees in middle
			// The bamboo at 8 and 9 appears only in the normal game, but 10 appears in both.
			if (!LowGradeGame){BambooTreeObj[8].active = true; BambooTreeObj[9].active = true;}
			FernTreeObj[4].active = true; FernTreeObj[5].active = true; BillMimTreeObj[1].active = true; BillMimTreeObj[2].active = true; BillMimTreeObj[3].active = true;
			BambooTreeObj[10].active = true;}
		
		//32 - 40 Tree trunks in bush with flowers. Monkeys are scared and second one is very loud.
		if (!TimeStage[9] && JeepTime > 9){TimeStage[9] = true; BambooTreeObj[6].active = true;}
		if (!TimeStage[12] && JeepTime > 12){TimeStage[12] = true;
			// Random.Range with ints leaves out the top value, so this gives 0 to 49. Above 40
			// means 9 of 50 values, about an 18 percent chance.
			RndMonkeySfx = Random.Range(0, 50);
			if (RndMonkeySfx > 40){MonkeyDieSound.volume = 0.1f; MonkeyDieSound.Play();}}
		
		//Turn off left side close to first river line turn off trees at second 48
		if (!TimeStage[14] && JeepTime > 14){TimeStage[14] = true;
			if (LowGradeGame){MimLowTreeObj[0].active = false; MimLowTreeTopObj[0].active = false;}
			else {MimTreeObj[0].active = false; MimTreeTopObj[0].active = false;}
			BillBambooTreeObj[0].active = false; BillBambooTreeObj[1].active = false; BambooTreeObj[2].active = false; FernTreeObj[0].active = false; FernTreeObj[1].active = false;
			FernTreeObj[2].active = false;}
		
		//End of stage 1 at second 54 - 60, Siamese Trees only. Flower thing turning off
		if (!TimeStage[16] && JeepTime > 16){TimeStage[16] = true; BambooTreeObj[4].active = false;}
		if (!TimeStage[17] && JeepTime > 17){TimeStage[17] = true; //Monkeys removed
			if (LowGradeGame){MimLowTreeObj[1].active = false; MimLowTreeTopObj[1].active = false;}
			else {MimTreeObj[1].active = false; MimTreeTopObj[1].active = false;}
			BambooTreeObj[4].active = false;
			// All six monkeys are marked dead and not dying, so they are treated as gone, not just
			// hidden.
			iLoop = 0; while (iLoop < 6){MonkeyObj[iLoop].active = false; MonkeyDead[iLoop] = true; MonkeyDying[iLoop] = false; iLoop += 1;}}
		
		if (!TimeStage[25] && JeepTime > 25){TimeStage[25] = true;//95 - 117 More monkeys and boom!
			// Above 45 here means 4 of 50 values, an 8 percent chance.
			RndMonkeySfx = Random.Range(0, 50);
			if (RndMonkeySfx > 45){MonkeyDieSound.volume = 0.1f; MonkeyDieSound.Play();}}
		//Second Level checkpoint saved at 52, 52 loads the river 1 standing water section with a little extra a respawn around that works
		//game plays like we are in another enviroment with a waterfall around the corner, with meerkats.
		
		//Meerkats show at 116 + picture of changing around mim trees 116 - 124
		if (!TimeStage[30] && JeepTime > 30){TimeStage[30] = true;
			// Both meerkats are hidden and their collider objects turned off as well.
			iLoop = 0; while (iLoop < 2){ //Sets for loop going from 0 to 1.
				MeerCatObj[iLoop].active = false; MeerCatBodyObj[iLoop].active = false; MeerCatLegsObj[iLoop].active = false;
				MeerCatColObj[iLoop].active = false; MeerCatDead[iLoop] = true; MeerCatDying[iLoop] = false;
				iLoop += 1;}}
		
		//Flower environment cross over to new - Second 150, the last set of tree along the river in the middle before the flowers + Fern trees has been turned off.
		if (!TimeStage[52] && JeepTime > 52){TimeStage[52] = true;
			if (LowGradeGame){MimLowTreeObj[9].active = true; MimLowTreeTopObj[9].active = true;}
			else {MimTreeObj[9].active = true; MimTreeTopObj[9].active = true;}
			TerrainRenderer[21].active = true;}
		
		if (!TimeStage[58] && JeepTime > 58){TimeStage[58] = true; JeepBridgeSound.Play();}
		if (!TimeStage[65] && JeepTime > 65){TimeStage[65] = true; JeepBridgeSound.Stop();}
		
		if (!TimeStage[123] && JeepTime > 124){TimeStage[123] = true; TerrainRenderer[3].active = true;
			if (LowGradeGame){MimLowTreeObj[12].active = true; MimLowTreeTopObj[12].active = true;}
			else {MimTreeObj[12].active = true; MimTreeTopObj[12].active = true;}} //trees appear back onto map
		// From here on most stages also need JeepTime below the next whole second. After a jump in
		// time, a stage whose window was skipped does not fire late.
		if (!TimeStage[126] && JeepTime > 126 && JeepTime < 127){TimeStage[126] = true; RiverSound.Stop(); WaterFallSound.Play(); WaterFallSound.volume = .1f;}
		if (!TimeStage[131] && JeepTime > 131 && JeepTime < 132){TimeStage[131] = true; CanyonRunning = true; CanyonSetUp();} //Land change over
		if (!TimeStage[134] && JeepTime > 134 && JeepTime < 135){TimeStage[134] = true; WaterFallSound.volume = .06f;}
		if (!TimeStage[135] && JeepTime > 135 && JeepTime < 136){TimeStage[135] = true; WaterFallSound.volume = .03f;
			if (LowGradeGame){MimLowTreeObj[13].active = true; MimLowTreeTopObj[13].active = true;}
			else {MimTreeObj[13].active = true; MimTreeTopObj[13].active = true;}}
		// TimeStage[137] is never set true here, so this reset runs on every call while JeepTime
		// is between 137 and 138. That opens stages 126 to 135 again for the next pass through
		// this stretch.
		if (!TimeStage[137] && JeepTime > 137 && JeepTime < 138){TimeStage[126] = false; TimeStage[131] = false; TimeStage[134] = false; TimeStage[135] = false;
			WaterFallSound.Stop(); TerrainRenderer[3].active = false;} //Stop 120 to 130 running on a loop
		
		//After the bridge third checkpoint saved, New animal section, Gate section, This level has the same enviroment from 155 - 185
		if (!TimeStage[155] && JeepTime > 155 && JeepTime < 156){TimeStage[155] = true;
			// Grass is only ever turned on outside low-grade mode. It is turned off at 870 in both
			// modes.
			if (!LowGradeGame){iLoop = 0; while (iLoop < 21){Bridge2ndGrassGrass[iLoop].active = true; iLoop += 1;}}
			if (!LowGradeGame){iLoop = 0; while (iLoop < 54){SurvanahGrass[iLoop].active = true; iLoop += 1;}}
			// A gate appears only while its emblem is still locked; unlocking at 535 hides it
			// again. Gates 0 to 2 always appear.
			if (!TrophyEmblemUnlocked[8]) GateObj[3].active = true; if (!TrophyEmblemUnlocked[9]) GateObj[4].active = true; //Checks off bools to turn off gates
			if (!TrophyEmblemUnlocked[10]) GateObj[5].active = true; if (!TrophyEmblemUnlocked[11]) GateObj[6].active = true; if (!TrophyEmblemUnlocked[12]) GateObj[7].active = true;
			iLoop = 0; while (iLoop < 3){GateObj[iLoop].active = true; iLoop += 1;}
			GateAnimation.Play();
			
			TerrainRenderer[30].active = true; //New Render 1st obj can be turn off
			TerrainRenderer[31].active = true;
			DeerBridgeSetUp();
			if (LowGradeGame){
				Bird6AniObj.active = false; //New addtion
				// In low-grade mode birds 0 to 4 and bird 6 are removed, so bird 5 is the only one
				// left. Marking them dead keeps them from counting as live targets.
				iLoop = 0; while (iLoop < 5){BirdObj[iLoop].active = false; BirdBodyObj[iLoop].active = false; BirdDead[iLoop] = true; BirdDying[iLoop] = false; iLoop += 1;}
				BirdObj[6].active = false; BirdBodyObj[6].active = false; BirdDead[6] = true; BirdDying[6] = false; //We only have 5 on low grade style mode.
			}
		}
		
		//You meet the river again - fourth checkpoint saved
		if (!TimeStage[185] && JeepTime > 185 && JeepTime < 186){TimeStage[185] = true; CanyonRunSetUp();}
		// These two lines never set their own latch, so they repeat on every call inside their
		// one-second window.
		if (!TimeStage[216] && JeepTime > 216 && JeepTime < 217){TerrainRenderer[30].active = true; TerrainRenderer[31].active = true;}
		if (!TimeStage[220] && JeepTime > 220 && JeepTime < 221){BulletMaxHeight = 15;}
		
		if (!TimeStage[230] && JeepTime > 230 && JeepTime < 231){TimeStage[230] = true; //end of watefalls + pool + river area + lion area
			iLoop = 0; while (iLoop < 4){GiraffeBodyObj[iLoop].active = false; GiraffeShadowObj[iLoop].active = false; GiraffeDead[iLoop] = true; ElephantObj[iLoop].active = false;
			ElephantBodyObj[iLoop].active = false; ElephantShadowObj[iLoop].active = false; ElephantDead[iLoop] = true; GiraffeObj[iLoop].active = false; iLoop += 1;}
			iLoop = 0; while (iLoop < 5){LionessBodyObj[iLoop].active = false; LionessShadowObj[iLoop].active = false; LionessDead[iLoop] = true; ReedBuckColObj[iLoop].active = false;
			ReedBuckBodyObj[iLoop].active = false; ReedBuckShadowObj[iLoop].active = false; ReedBuckDead[iLoop] = true; LionessColObj[iLoop].active = false; iLoop += 1;}}
		if (!TimeStage[232] && JeepTime > 232 && JeepTime < 233){TimeStage[232] = true; 
			// Clearing 185, 220 and 230 lets the river section and its animal clearing run again
			// on a later pass.
			TimeStage[185] = false; TimeStage[220] = false; TimeStage[230] = false; //end of river stream
			TerrainRenderer[3].active = false; TerrainRenderer[4].active = false; TerrainRenderer[5].active = false; TerrainRenderer[6].active = false; //Straight after the river
			TerrainRenderer[7].active = false; TerrainRenderer[8].active = false; TerrainRenderer[9].active = false; TerrainRenderer[10].active = false;
			TerrainRenderer[15].active = false; TerrainRenderer[16].active = false; TerrainRenderer[17].active = false; TerrainRenderer[18].active = false; TerrainRenderer[21].active = false;
			TerrainRenderer[30].active = true; TerrainRenderer[31].active = true;
			// Thicker fog goes with a shorter far clip of 200.
			RenderSettings.fogDensity = .009f; MainCamera.farClipPlane = 200; StageReSpawnLionReed();} //Pool near lion Version
		
		//Last part of the river fifth checkpoint and giraffe car goes slides forward for a bit
		if (!TimeStage[235] && JeepTime > 235 && JeepTime < 236){TimeStage[235] = true;
			if (!LowGradeGame){WillowTreeObj[0].active = true; WillowTreeObj[1].active = true; WillowTreeObj[2].active = true;}
		JeepInCanyon = false;} //End of river & leads to small slide of car
		
		//Get back with the others Last checkpoint saved Last mirror re localisation.
		if (!TimeStage[240] && JeepTime > 240 && JeepTime < 241){TimeStage[137] = false; TimeStage[155] = false; TimeStage[185] = false; TimeStage[220] = false;
			TimeStage[232] = false; TimeStage[235] = false;
		    // This jump only runs when not in drive mode: animation time and JeepTime both move to
		    // 530 so the next check sees the new time, and speed is capped at .275. Drive mode
		    // runs on into the 330 trial end instead.
		    if (!HuntTypeDrive){JeepAnimation[JeepAnimation.clip.name].time = 530; JeepTime = 530; JeepMaxSpeed = .275f;
			if (JeepAnimation[JeepAnimation.clip.name].speed > .275f){JeepSpeedVal = .275f; JeepAnimation[JeepAnimation.clip.name].speed = JeepSpeedVal;}}} 
		// Ending the trial freezes the animation at 330 and returns early, so no later stage runs
		// on this call.
		if (!TimeStage[330] && JeepTime > 330 && JeepTime < 331){TimeStage[330] = true; JeepAnimation[JeepAnimation.clip.name].speed = 0; JeepAnimation[JeepAnimation.clip.name].time = 330; JeepTime = 330; TrailEnded = true; GotToTrialEnd = true; 
				TrailEnd(); return;} 
		
		//Returning to river sixth checkpoint taking this seconds out, visual joins on background. Second is full river scene the second at 356 - 400 change in sounds only
		if (!TimeStage[335] && JeepTime > 335 && JeepTime < 336){TimeStage[335] = true;
			if (LowGradeGame){MimLowTreeObj[13].active = true; MimLowTreeTopObj[13].active = true;}
			else {MimTreeObj[13].active = true; MimTreeTopObj[13].active = true;}} //Tree on final bit in returning to 2nd enviroment
		
		if (!TimeStage[355] && JeepTime > 355 && JeepTime < 356){TimeStage[355] = true; TerrainRenderer[3].active = true; WaterFallSound.Play(); WaterFallSound.volume = .05f;
			if (LowGradeGame){MimLowTreeObj[12].active = true; MimLowTreeTopObj[12].active = true;} //Returning to Tree on first bit.
			else {MimTreeObj[12].active = true; MimTreeTopObj[12].active = true;} RiverSound.Stop();}//set water fall sound on & off
		//Return until hitting Second enviroment
		if (!TimeStage[357] && JeepTime > 357 && JeepTime < 358){TimeStage[357] = true; WaterFallSound.volume = .05f;}
		if (!TimeStage[358] && JeepTime > 358 && JeepTime < 359){TimeStage[358] = true; WaterFallSound.volume = .1f;}
		if (!TimeStage[359] && JeepTime > 359 && JeepTime < 360){TimeStage[359] = true; WaterFallSound.volume = .2f;}
		// TimeStage[360] is never set, so this final fade runs on every call in its window while
		// clearing the 335 to 359 latches.
		if (!TimeStage[360] && JeepTime > 360 && JeepTime < 361){WaterFallSound.volume = .5f; TimeStage[335] = false; TimeStage[355] = false; TimeStage[357] = false;  TimeStage[358] = false; TimeStage[359] = false;} //Final Fade
		
		if (!TimeStage[387] && JeepTime > 387 && JeepTime < 388){TimeStage[387] = true; WaterFallSound.volume = .15f;} //Return begin
		// The return pass runs the canyon setup and opens the gates again with the same rules as
		// at 155.
		if (!TimeStage[388] && JeepTime > 388 && JeepTime < 389){TimeStage[388] = true; WaterFallSound.volume = .1f; CanyonRunning = true; CanyonSetUp();} //Return end
		if (!TimeStage[389] && JeepTime > 389 && JeepTime < 390){TimeStage[389] = true; WaterFallSound.volume = .05f;
			if (!LowGradeGame){iLoop = 0; while (iLoop < 21){Bridge2ndGrassGrass[iLoop].active = true; iLoop += 1;}}
			if (!LowGradeGame){iLoop = 0; while (iLoop < 54){SurvanahGrass[iLoop].active = true; iLoop += 1;}}
			if (!TrophyEmblemUnlocked[8]) GateObj[3].active = true; if (!TrophyEmblemUnlocked[9]) GateObj[4].active = true; //Checks off bools to turn off gates
			if (!TrophyEmblemUnlocked[10]) GateObj[5].active = true; if (!TrophyEmblemUnlocked[11]) GateObj[6].active = true; if (!TrophyEmblemUnlocked[12]) GateObj[7].active = true;
			iLoop = 0; while (iLoop < 3){GateObj[iLoop].active = true; iLoop += 1;}
			GateAnimation.Play();
			if (LowGradeGame){
				Bird6AniObj.active = false; //New addtion
				iLoop = 0; while (iLoop < 5){BirdObj[iLoop].active = false; BirdBodyObj[iLoop].active = false; BirdDead[iLoop] = true; BirdDying[iLoop] = false; iLoop += 1;}
				BirdObj[6].active = false; BirdBodyObj[6].active = false; BirdDead[6] = true; BirdDying[6] = false; //We only have 5 on low grade style mode.
			}}
		if (!TimeStage[390] && JeepTime > 390 && JeepTime < 391){TimeStage[390] = true; WaterFallSound.Stop(); DeerBridgeSetUp();}
		// Clears 387 to 390 on every call in this window.
		if (!TimeStage[391] && JeepTime > 391 && JeepTime < 392){TimeStage[387] = false; TimeStage[388] = false; TimeStage[389] = false; TimeStage[390] = false;}
		
		//Last waterfall of the majick scene
		if (!TimeStage[425] && JeepTime > 425.5 && JeepTime < 427){TimeStage[425] = true; JeepBridgeSound.Play();}
		if (!TimeStage[434] && JeepTime > 434 && JeepTime < 435){TimeStage[434] = true; JeepBridgeSound.Stop();}
		// Clears the bridge sound latches and hides TerrainRenderer[3] again.
		if (!TimeStage[495] && JeepTime > 495 && JeepTime < 496){TimeStage[425] = false; TimeStage[434] = false; TerrainRenderer[3].active = false;}
		
		if (!TimeStage[525] && JeepTime > 525 && JeepTime < 526){BulletMaxHeight = 15;}
		// Each pass through 535 unlocks only the first locked emblem, in order 8 to 12, and opens
		// its gate. JustUnlockedEmblem records which one, 1 to 5, or stays 0 when all are already
		// unlocked.
		if (!TimeStage[535] && JeepTime > 535 && JeepTime < 536){TimeStage[535] = true; BulletMaxHeight = 15; JustUnlockedEmblem = 0;
			// The unlock is saved to PlayerPrefs under the emblem's own key before
			// EmblemAchievementSetUp runs.
			if (!TrophyEmblemUnlocked[8]){TrophyEmblemUnlocked[8] = true; JustUnlockedEmblem = 1; GameCenterBinding.reportAchievement("4x4_Safari_Meerkat", 100f); GateObj[3].active = false;
				PlayerPrefs.SetInt("TrophyEmblemDataAmount8", 1); EmblemAchievementSetUp();
			} else {
				// Emblems 9 to 12 are inside this else, so the bullet award below runs only when
				// emblem 8 was already unlocked before this pass.
				if (!TrophyEmblemUnlocked[9]){TrophyEmblemUnlocked[9] = true; JustUnlockedEmblem = 2; GameCenterBinding.reportAchievement("4x4_Safari_Wildebeest", 100f); GateObj[4].active = false;
					PlayerPrefs.SetInt("TrophyEmblemDataAmount9", 1); EmblemAchievementSetUp();
				} else if (!TrophyEmblemUnlocked[10]){TrophyEmblemUnlocked[10] = true; JustUnlockedEmblem = 3; GameCenterBinding.reportAchievement("4x4_Safari_Crocodile", 100f); GateObj[5].active = false;
					PlayerPrefs.SetInt("TrophyEmblemDataAmount10", 1); EmblemAchievementSetUp();
				} else if (!TrophyEmblemUnlocked[11]){TrophyEmblemUnlocked[11] = true; JustUnlockedEmblem = 4; GameCenterBinding.reportAchievement("4x4_Safari_Rhino", 100f); GateObj[6].active = false;
					PlayerPrefs.SetInt("TrophyEmblemDataAmount11", 1); EmblemAchievementSetUp();
				} else if (!TrophyEmblemUnlocked[12]){TrophyEmblemUnlocked[12] = true; JustUnlockedEmblem = 5; GateObj[7].active = false;
					// The elephant gun emblem also sets the stored bullet count to 25. The
					// in-memory GunElphantBullets is not changed by this line.
					PlayerPrefs.SetInt("TrophyEmblemDataAmount12", 1); GameCenterBinding.reportAchievement("4x4_Safari_Elephant_Gun", 100f); PlayerPrefs.SetInt("GunElphantBullets", 25); EmblemAchievementSetUp();}
				// Each later pass with emblem 12 unlocked adds 5 bullets while the count is under
				// 250. From 248 it goes to 253, so the count can pass 250 by up to 4.
				if (TrophyEmblemUnlocked[12] && GunElphantBullets < 250){GunElphantBullets += 5; PlayerPrefs.SetInt("GunElphantBullets", GunElphantBullets);
					// Both bullet labels are refreshed with the new whole-number count.
					GunElephantBulletsAm.text = "x " + GunElphantBullets.ToString("f0"); ScopeBulletsNo.text = GunElphantBullets.ToString("f0");}}}
		//Fifth checkpoint saved
		if (!TimeStage[536] && JeepTime > 536 && JeepTime < 537){TimeStage[536] = true; CheckPointSave = true;
			// Scores are posted only for the active hunt type flags. Trail time and coin value are
			// cut to whole numbers.
			if (HuntTypeHunt){GameCenterBinding.reportScore((int)TrailTime, "4x4_Safari_Hunt_Time"); GameCenterBinding.reportScore((int)CoinValue, "4x4_Safari_Hunt_Score");}
			if (HuntTypeDrive){GameCenterBinding.reportScore((int)TrailTime, "4x4_Safari_Drive_Time"); GameCenterBinding.reportScore((int)CoinValue, "4x4_Safari_Drive_Score");}
			if (HuntTypeExplore){GameCenterBinding.reportScore((int)TrailTime, "4x4_Safari_Explore_Time"); GameCenterBinding.reportScore((int)CoinValue, "4x4_Safari_Explore_Score");}}		
		//Canyon Scene acent
		if (!TimeStage[542] && JeepTime > 542 && JeepTime < 543){TimeStage[542] = true; CanyonRunSetUp();}
		if (!TimeStage[590] && JeepTime > 590 && JeepTime < 591){TimeStage[590] = true; CanyonRunSetUp();}
		// This clears 535 so the emblem step can run again on the next pass, but sets 536 true, so
		// scores are posted only once.
		if (!TimeStage[600] && JeepTime > 600 && JeepTime < 601){TimeStage[535] = false; TimeStage[536] = true; TimeStage[542] = false; TimeStage[590] = false;}
		
		//In game UI menu scene
		if (!TimeStage[647] && JeepTime > 647 && JeepTime < 648){TimeStage[647] = true; JeepAnimation[JeepAnimation.clip.name].speed = .25f;
			BrakeButtonImage.enabled = false; HuntTypeHunt = false; HuntTypeExplore = false; HuntTypeDrive = true;} //Return to start
		// Second trial end: time is pinned at 653 and the method returns.
		if (!TimeStage[653] && JeepTime > 653 && JeepTime < 654){TimeStage[653] = true; JeepAnimation[JeepAnimation.clip.name].speed = 0; JeepAnimation[JeepAnimation.clip.name].time = 653;
			JeepTime = 653; TrailEnded = true; GotToTrialEnd = true; TrailEnd(); return;}
		
		//Going back with the others
		if (!TimeStage[674] && JeepTime > 674 && JeepTime < 675){TimeStage[674] = true; WaterFallSound.volume = .03f;}
		if (!TimeStage[678] && JeepTime > 678 && JeepTime < 679){TimeStage[678] = true; WaterFallSound.Stop(); RiverSound.Play(); TerrainRenderer[3].active = false;}
		if (!TimeStage[679] && JeepTime > 679 && JeepTime < 680){TimeStage[674] = false; TimeStage[678] = false;}
		if (!TimeStage[706] && JeepTime > 706 && JeepTime < 707){TimeStage[706] = true; CanyonRunning = true; CanyonSetUp(); WaterFallSound.volume = .03f;}
		if (!TimeStage[710] && JeepTime > 710 && JeepTime < 711){TimeStage[710] = true; WaterFallSound.volume = .02f;}
		if (!TimeStage[711] && JeepTime > 711 && JeepTime < 712){TimeStage[711] = true; WaterFallSound.volume = .01f;}
		// Hiding the waterfall and clearing 706 to 711 keeps this sequence from looping; 712 is
		// cleared again at 745.
		if (!TimeStage[712] && JeepTime > 712 && JeepTime < 713){TimeStage[712] = true; WaterFallSound.Stop(); TerrainRenderer[3].active = false; TimeStage[706] = false; 
			TimeStage[710] = false; TimeStage[711] = false;} //Stop 120 to 130 running on a loop Seven waterfall section is coming
		
		if (!TimeStage[745] && JeepTime > 745 && JeepTime < 746){TimeStage[712] = false; TimeStage[745] = true; TerrainRenderer[3].active = true; WaterFallSound.Play(); WaterFallSound.volume = .1f;}
		if (!TimeStage[749] && JeepTime > 749 && JeepTime < 750){TimeStage[749] = true; WaterFallSound.volume = .06f;}
		if (!TimeStage[760] && JeepTime > 760 && JeepTime < 761){TimeStage[760] = true; WaterFallSound.volume = .03f;}
		if (!TimeStage[764] && JeepTime > 764 && JeepTime < 765){TimeStage[764] = true; WaterFallSound.Stop(); TerrainRenderer[3].active = false;}
		if (!TimeStage[765] && JeepTime > 765 && JeepTime < 766){TimeStage[745] = false; TimeStage[749] = false; TimeStage[760] = false; TimeStage[764] = false;} //Stop 120 to 130 running on a loop
		//End of water fall section last bridge is coming. Giraffe thing slides
		if (!TimeStage[780] && JeepTime > 780 && JeepTime < 781){TimeStage[780] = true; CanyonRunSetUp(); JeepMaxSpeed = .6f;
			if (JeepAnimation[JeepAnimation.clip.name].speed > .6f){JeepSpeedVal = .6f; JeepAnimation[JeepAnimation.clip.name].speed = JeepSpeedVal;}}
		//Returning to the river last Non Enviroment Bezier curve at 820
		if (!TimeStage[825] && JeepTime > 825 && JeepTime < 826){TimeStage[825] = true; JeepInCanyon = true; CanyonRunSetUp(); 
			TerrainRenderer[3].active = true; TerrainRenderer[4].active = true; TerrainRenderer[5].active = true; TerrainRenderer[6].active = true; //Straight after the river
			TerrainRenderer[7].active = true; TerrainRenderer[8].active = true; TerrainRenderer[9].active = true; TerrainRenderer[10].active = true;
			TerrainRenderer[15].active = true; TerrainRenderer[16].active = true; TerrainRenderer[17].active = true; TerrainRenderer[18].active = true; TerrainRenderer[21].active = true;}
		//Height of enviroment bezier is changed
		if (!TimeStage[852] && JeepTime > 852 && JeepTime < 853){TimeStage[852] = true; StageReSpawnEleGiraffe(); StageReSpawnLionReed(); CanyonRunSetUp();
			TerrainRenderer[30].active = false; TerrainRenderer[31].active = false;} //Vist renderer toggle
		if (!TimeStage[870] && JeepTime > 870 && JeepTime < 871){TimeStage[870] = true; //Back with the others
			iLoop = 0; while (iLoop < 21){Bridge2ndGrassGrass[iLoop].active = false; iLoop += 1;}
			iLoop = 0; while (iLoop < 54){SurvanahGrass[iLoop].active = false; iLoop += 1;} // Grass Leaves
					
			TerrainRenderer[3].active = true; WaterFallSound.Play(); WaterFallSound.volume = .3f; //Canyon water effect thundorisss
		}
		if (!TimeStage[873] && JeepTime > 873 && JeepTime < 874){TimeStage[873] = true; WaterFallSound.volume = .5f;}
		if (!TimeStage[878] && JeepTime > 878 && JeepTime < 879){TimeStage[878] = true; WaterFallSound.volume = .03f;}
		// TimeStage[879] is never set, so this cleanup repeats on every call in its window.
		if (!TimeStage[879] && JeepTime > 879 && JeepTime < 880){WaterFallSound.Stop(); TerrainRenderer[3].active = false; TimeStage[780] = false; TimeStage[825] = false;
			TimeStage[852] = false; TimeStage[870] = false; TimeStage[873] = false; TimeStage[878] = false;
			for (int animalIndex = 0; animalIndex < 9; animalIndex++){ZebraDead[animalIndex] = true; ZebraDying[animalIndex] = false; ZebraObj[animalIndex].active = false; 
			// Both loops share one index, so ZebraObj, WildebeastObj and their body, shadow, dead
			// and dying arrays all need at least 9 entries.
			ZebraBodyObj[animalIndex].active = false; ZebraShadowObj[animalIndex].active = false;
			WildebeastDead[animalIndex] = true; WildebeastDying[animalIndex] = false; WildebeastObj[animalIndex].active = false;  WildebeastBodyObj[animalIndex].active = false; WildebeastShadowObj[animalIndex].active = false;}}
	}

}
