/*
 * Moves a fired bullet forward by one step on each call, zooms the bullet camera, and works out
 * what the bullet touches. A short forward raycast is tested against each species' slot arrays in
 * a fixed order: reedbuck, zebra, wildebeest, giraffe, elephant, lioness, rhino, monkey, meerkat,
 * bird, crocodile, then the jeep glass and the blood-splash target. The first match kills or
 * wounds that target, sets the stats text and coins, calls ShotSomething or EndBulletCam, and
 * returns. Live animals within 14 or 15 units that are checked before that match start running. In
 * multiplayer, each change is also sent to peers as a named message. If nothing returns early, the
 * bullet moves, drops and slows, and it ends once it rises above BulletMaxHeight.
 */
using System;
using UnityEngine;

public partial class SafariMainLoop : MonoBehaviour
{
	/// <summary>
	/// All state is kept in fields shared with the rest of the class. BulletCamViewAm,
	/// BulletHeight, BulletDistance and BulletSpeed are only adjusted from their current values
	/// here, so they must already hold starting values before the first call.
	/// </summary>
	public virtual void FireBullet()
	{
		// In normal flight the camera zooms in by a step that grows on every call. For example,
		// with BulletCamViewAm at 0.1 and a field of view of 45, one call gives 44.9, and the next
		// step is 0.125. The zoom stops once the view reaches 22 or less, or while BulletDistance
		// is 9 or less.
		if (!BulletSlowMo)
		{
			if (BulletCamFieldView > 22 && BulletDistance > 9)
			{
				BulletCamFieldView -= BulletCamViewAm;
				BulletCamera.fieldOfView = BulletCamFieldView;
				BulletCamViewAm += 0.025f;
			}
		}
		else
		{
			// In slow motion the bullet is pulled back 0.022 units against its own forward axis on
			// each call, and the view is held at 45. The return below then skips the raycast, the
			// hit handling and the normal movement entirely.
			BulletTransform.position += BulletTransform.TransformDirection(Vector3.forward*-0.022f);
			BulletCamera.fieldOfView = 45;
		}
		// The skybox camera copies the bullet camera's field of view, so the background zooms with
		// it. This only happens while the bullet camera object is active and nothing has been hit.
		if (BulletCameraObj.active && !HitSomething)
		{
			CameraSkyBox.fieldOfView = BulletCamera.fieldOfView;
		}
		if (BulletSlowMo)
		{
			return;
		}
		RaycastHit hit;
		// The ray only reaches 2.1 units ahead of the bullet, so a target is found only when it is
		// that close. The whole hit-and-startle block is skipped once HitSomething is set.
		if (Physics.Raycast(BulletTransform.position, BulletTransform.forward, out hit, 2.1f) && !HitSomething)
		{
			if (MultiplayerGame)
			{
				// The current distance is broadcast whenever the ray touches any collider, before
				// the code knows what was hit.
				GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", "BulletDistance", BulletDistance.ToString(), true);
			}
			// Every species loop below skips slots that are dead or dying. If the ray hit that
			// slot's collider, the slot is resolved and the method returns. Otherwise, if the
			// animal is close to the bullet, it is startled into running. Because of the early
			// return, only animals checked before the hit target can be startled on that call.
			for (int i = 0; i < 6; i++)
			{
				if (!ReedBuckDead[i] && !ReedBuckDying[i] && !HitSomething)
				{
					if (hit.transform == ReedBuckColTrans[i].transform)
					{
						if (MultiplayerGame)
						{
							GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", ("ReedBuckDying" + i), "1", true);
						}
						// The progress value sent is the running kill count times 10, so a third
						// reedbuck reports 30. The count is also saved to PlayerPrefs so it
						// persists.
						GetTrophyData[1]++;
						PlayerPrefs.SetInt("TrophyEmblemDataAmount1", GetTrophyData[1]);
						GameCenterBinding.reportAchievement("4x4_Safari_Reedbuck", GetTrophyData[1]*10);
						ReedBuckAnimation[i].CrossFade("ReedBuckDie");
						ReedBuckDying[i] = true;
						// Freezing the animation state speed and disabling the path animation and
						// path object stops the animal where it was hit while the die clip
						// cross-fades in.
						ReedBuckAniState[i].speed = 0;
						ReedBuckPathAni[i].enabled = false;
						ReedBuckPathObj[i].active = false;
						// Each reedbuck slot has its own weight text and coin value: slots 0, 2
						// and 3 give 30, slots 1 and 4 give 20, and slot 5 gives 40.
						if (i == 0)
						{
							StatsWeightText.text = AnimalReedBuck0KillWeight;
							CoinsEarned = 30;
						}
						else
						{
							if (i == 1)
							{
								StatsWeightText.text = AnimalReedBuck1KillWeight;
								CoinsEarned = 20;
							}
							else
							{
								if (i == 2)
								{
									StatsWeightText.text = AnimalReedBuck2KillWeight;
									CoinsEarned = 30;
								}
								else
								{
									if (i == 3)
									{
										StatsWeightText.text = AnimalReedBuck3KillWeight;
										CoinsEarned = 30;
									}
									else
									{
										if (i == 4)
										{
											StatsWeightText.text = AnimalReedBuck4KillWeight;
											CoinsEarned = 20;
										}
										else
										{
											if (i == 5)
											{
												StatsWeightText.text = AnimalReedBuck5KillWeight;
												CoinsEarned = 40;
											}
										}
									}
								}
							}
						}
						// The collider object is turned off so the same animal cannot be matched
						// again by later rays.
						ReedBuckColObj[i].active = false;
						ShotSomething();
						DeerDieSound.Play();
						// The distance score is BulletDistance times 100, truncated to an int. For
						// example, 12.345 becomes 1234.
						GameCenterBinding.reportScore((int)(BulletDistance*100), "4x4_Safari_Reedbuck_Distance");
						StatsReedBuckAnimation.CrossFade("ReedBuckIdle");
						return;
					}
					// This reads as closer than 14 units. The startle branch runs only once per
					// animal, because ReedBuckRun is set inside it.
					if (!(Vector3.Distance(ReedBuck[i].position, BulletTransform.position) >= 14))
					{
						if (!ReedBuckRun[i])
						{
							if (MultiplayerGame)
							{
								GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", ("ReedBuckRun" + i), "1", true);
							}
							ReedBuckAnimation[i].CrossFade("ReedBuckRun");
							ReedBuckFast[i] = true;
							ReedBuckSlow[i] = false;
							ReedBuckRun[i] = true;
							ReedBuckWalk[i] = false;
							ReedBuckIdle[i] = false;
							// In single player the run speed is halved. The same halved speed is
							// used for the animation state, and ReedBuckFrameSpeed is reset to 0.
							if (MultiplayerGame)
							{
								ReedBuckSpeed[i] = ReedBuckRunSpeed;
							}
							else
							{
								ReedBuckSpeed[i] = ReedBuckRunSpeed/2;
							}
							ReedBuckAniState[i].speed = ReedBuckSpeed[i];
							ReedBuckFrameSpeed[i] = 0;
							// The die sound is reused as the startle cry, and only starts if it is
							// not already playing, so several startled animals do not restart it.
							if (!DeerDieSound.isPlaying)
							{
								DeerDieSound.Play();
							}
						}
					}
				}
			}
			for (int i = 0; i < 9; i++)
			{
				if (!ZebraDead[i] && !ZebraDying[i] && !HitSomething)
				{
					if (hit.transform == ZebraColTrans[i].transform)
					{
						if (MultiplayerGame)
						{
							GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", ("ZebraDying" + i), "1", true);
						}
						GetTrophyData[4]++;
						PlayerPrefs.SetInt("TrophyEmblemDataAmount4", GetTrophyData[4]);
						// Zebra progress is the kill count times 2, so 10 kills report 20.
						GameCenterBinding.reportAchievement("4x4_Safari_Zebra", GetTrophyData[4]*2);
						ZebraAnimation[i].CrossFade("ZebraDie");
						ZebraDying[i] = true;
						ZebraDustObj[i].active = false;
						ZebraAniState[i].speed = 0;
						ZebraPathAni[i].enabled = false;
						ZebraPathObj[i].active = false;
						// In multiplayer the zebra weight is fixed at 670. Otherwise the integer
						// Random.Range excludes its upper bound, so the weight falls between 660
						// and 689.
						if (MultiplayerGame)
						{
							rndNo = 670;
						}
						else
						{
							rndNo = UnityEngine.Random.Range(660, 690);
						}
						StatsWeightText.text = (rndNo + " lb");
						CoinsEarned = 20;
						ZebraColObj[i].active = false;
						ShotSomething();
						ZebraDieSound.Play();
						GameCenterBinding.reportScore((int)(BulletDistance*100), "4x4_Safari_Zebra_Distance");
						StatsZebraAnimation.CrossFade("ZebraIdle");
						return;
					}
					if (!(Vector3.Distance(Zebra[i].position, BulletTransform.position) >= 15))
					{
						if (!ZebraRun[i])
						{
							if (MultiplayerGame)
							{
								GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", ("ZebraRun" + i), "1", true);
							}
							ZebraAnimation[i].CrossFade("ZebraRun");
							ZebraRun[i] = true;
							ZebraWalk[i] = false;
							ZebraIdle[i] = false;
							ZebraSpeed[i] = ZebraRunSpeed;
							ZebraAniState[i].speed = ZebraSpeed[i];
							if (!ZebraDieSound.isPlaying)
							{
								ZebraDieSound.Play();
							}
						}
					}
				}
			}
			for (int i = 0; i < 9; i++)
			{
				if (!WildebeastDead[i] && !WildebeastDying[i] && !HitSomething)
				{
					// Wildebeest kills update no trophy counter or achievement. Their weight is
					// always random, between 480 and 549, even in multiplayer.
					if (hit.transform == WildebeastColTrans[i].transform)
					{
						if (MultiplayerGame)
						{
							GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", ("WildebeestDying" + i), "1", true);
						}
						WildebeastAnimation[i].CrossFade("WildeBeastDie");
						WildebeastDying[i] = true;
						WildebeastDustObj[i].active = false;
						WildebeastAniState[i].speed = 0;
						WildebeastPathAni[i].enabled = false;
						WildebeastPathObj[i].active = false;
						rndNo = UnityEngine.Random.Range(480, 550);
						StatsWeightText.text = (rndNo + " lb");
						CoinsEarned = 45;
						WildebeastColObj[i].active = false;
						ShotSomething();
						WildeBeastDieSound.Play();
						GameCenterBinding.reportScore((int)(BulletDistance*100), "4x4_Safari_Wildebeest_Distance");
						StatsWildeBeastAnimation.CrossFade("WildeBeastIdle");
						return;
					}
					if (!(Vector3.Distance(Wildebeast[i].position, BulletTransform.position) >= 15))
					{
						if (!WildebeastRun[i])
						{
							if (MultiplayerGame)
							{
								GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", ("WildebeestRun" + i), "1", true);
							}
							WildebeastAnimation[i].CrossFade("WildeBeastRun");
							WildebeastRun[i] = true;
							WildebeastWalk[i] = false;
							WildebeastIdle[i] = false;
							WildebeastSpeed[i] = WildebeastRunSpeed;
							WildebeastAniState[i].speed = WildebeastSpeed[i];
							if (!WildeBeastDieSound.isPlaying)
							{
								WildeBeastDieSound.Play();
							}
						}
					}
				}
			}
			for (int i = 0; i < 4; i++)
			{
				if (!GiraffeDead[i] && !GiraffeDying[i] && !HitSomething)
				{
					if (hit.transform == GiraffeColTrans[i].transform)
					{
						// A giraffe dies on its second hit, when the count is already 1, or on the
						// first hit when GunType is 2. Any other hit wounds it: the bullet camera
						// ends, the hit count goes up, and the giraffe is made to run.
						if (GiraffeHitCount[i] == 1 || GunType == 2)
						{
							if (MultiplayerGame)
							{
								GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", ("GiraffeDying" + i), "1", true);
							}
							GetTrophyData[3]++;
							PlayerPrefs.SetInt("TrophyEmblemDataAmount3", GetTrophyData[3]);
							GameCenterBinding.reportAchievement("4x4_Safari_Giraffe", GetTrophyData[3]*4);
							// NoGreatShot is set once both trophy counters 3 and 6 reach 2. The
							// same test is repeated in the elephant kill branch, so it fires
							// whichever of the two species reaches the threshold last.
							if ((GetTrophyData[3] >= 2) && (GetTrophyData[6] >= 2))
							{
								NoGreatShot = true;
							}
							GiraffeAnimation[i].CrossFade("GiraffeDie");
							GiraffeDying[i] = true;
							GiraffeAniState[i].speed = 0;
							GiraffePathAni[i].enabled = false;
							GiraffePathObj[i].active = false;
							if (i == 0)
							{
								StatsWeightText.text = AnimalGiraffe0KillWeight;
								CoinsEarned = 50;
							}
							else
							{
								if (i == 1)
								{
									StatsWeightText.text = AnimalGiraffe1KillWeight;
									CoinsEarned = 50;
								}
								else
								{
									if (i == 2)
									{
										StatsWeightText.text = AnimalGiraffe2KillWeight;
										CoinsEarned = 50;
									}
									else
									{
										if (i == 3)
										{
											StatsWeightText.text = AnimalGiraffe3KillWeight;
											CoinsEarned = 50;
										}
									}
								}
							}
							GiraffeColObj[i].active = false;
							ShotSomething();
							GiraffeDieSound.Play();
							GameCenterBinding.reportScore((int)(BulletDistance*100), "4x4_Safari_Giraffe_Distance");
							StatsGiraffeAnimation.CrossFade("GiraffeIdle");
							return;
						}
						if (MultiplayerGame)
						{
							GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", ("GiraffeWalk" + i), "1", true);
						}
						// EndBulletCam and GreatShotSetUp run before the hit count goes up. So
						// GreatShotOne is set only while the count is still 0, on the first
						// wounding hit.
						EndBulletCam();
						if (GiraffeHitCount[i] == 0)
						{
							GreatShotOne = true;
						}
						GreatShotSetUp();
						GiraffeHitCount[i]++;
						GiraffeDieSound.Play();
						// A wounded giraffe that is already running keeps its current speed; only
						// its hit count and sound change.
						if (!GiraffeRun[i])
						{
							GiraffeAnimation[i].CrossFade("GiraffeRun");
							GiraffeFast[i] = true;
							GiraffeSlow[i] = false;
							GiraffeRun[i] = true;
							GiraffeWalk[i] = false;
							GiraffeIdle[i] = false;
							if (MultiplayerGame)
							{
								GiraffeSpeed[i] = GiraffeRunSpeed;
							}
							else
							{
								GiraffeSpeed[i] = GiraffeRunSpeed/2;
							}
							GiraffeAniState[i].speed = GiraffeSpeed[i];
							GiraffeFrameSpeed[i] = 0;
						}
						// This return ends the wounding path, so a wounded giraffe is never also
						// treated by the proximity startle below.
						return;
					}
					if (!(Vector3.Distance(Giraffe[i].position, BulletTransform.position) >= 15))
					{
						if (!GiraffeRun[i])
						{
							if (MultiplayerGame)
							{
								GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", ("GiraffeNearJeep" + i), "1", true);
							}
							GiraffeAnimation[i].CrossFade("GiraffeRun");
							GiraffeFast[i] = true;
							GiraffeSlow[i] = false;
							GiraffeRun[i] = true;
							GiraffeWalk[i] = false;
							GiraffeIdle[i] = false;
							if (MultiplayerGame)
							{
								GiraffeSpeed[i] = GiraffeRunSpeed;
							}
							else
							{
								GiraffeSpeed[i] = GiraffeRunSpeed/2;
							}
							GiraffeAniState[i].speed = GiraffeSpeed[i];
							GiraffeFrameSpeed[i] = 0;
							if (!GiraffeDieSound.isPlaying)
							{
								GiraffeDieSound.Play();
							}
						}
					}
				}
			}
			for (int i = 0; i < 4; i++)
			{
				if (!ElephantDead[i] && !ElephantDying[i] && !HitSomething)
				{
					if (hit.transform == ElephantColTrans[i].transform)
					{
						// An elephant takes three hits with other guns: counts 0 and 1 wound it,
						// and count 2 kills it. GunType 2 kills it on any hit.
						if (ElephantHitCount[i] == 2 || GunType == 2)
						{
							if (MultiplayerGame)
							{
								GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", ("ElephantDying" + i), "1", true);
							}
							GetTrophyData[6]++;
							PlayerPrefs.SetInt("TrophyEmblemDataAmount6", GetTrophyData[6]);
							GameCenterBinding.reportAchievement("4x4_Safari_Elephant", GetTrophyData[6]*4);
							if ((GetTrophyData[3] >= 2) && (GetTrophyData[6] >= 2))
							{
								NoGreatShot = true;
							}
							ElephantAnimation[i].CrossFade("ElephantDie");
							ElephantDying[i] = true;
							ElephantAniState[i].speed = 0;
							ElephantPathAni[i].enabled = false;
							ElephantPathObj[i].active = false;
							if (i == 0)
							{
								StatsWeightText.text = AnimalElephant0KillWeight;
								CoinsEarned = 50;
							}
							else
							{
								if (i == 1)
								{
									StatsWeightText.text = AnimalElephant1KillWeight;
									CoinsEarned = 55;
								}
								else
								{
									if (i == 2)
									{
										StatsWeightText.text = AnimalElephant2KillWeight;
										CoinsEarned = 80;
									}
									else
									{
										if (i == 3)
										{
											StatsWeightText.text = AnimalElephant3KillWeight;
											CoinsEarned = 60;
										}
									}
								}
							}
							ElephantColObj[i].active = false;
							ShotSomething();
							ElephantDieSound.Play();
							GameCenterBinding.reportScore((int)(BulletDistance*100), "4x4_Safari_Elephant_Distance");
							StatsElephantAnimation.CrossFade("ElephantIdle");
							return;
						}
						if (MultiplayerGame)
						{
							GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", ("ElephantWalk" + i), "1", true);
						}
						EndBulletCam();
						// The first wounding hit sets GreatShotTwo and the second sets
						// GreatShotOne, each before GreatShotSetUp reads them and before the count
						// goes up.
						if (ElephantHitCount[i] == 0)
						{
							GreatShotTwo = true;
						}
						if (ElephantHitCount[i] == 1)
						{
							GreatShotOne = true;
						}
						GreatShotSetUp();
						ElephantHitCount[i]++;
						ElephantDieSound.Play();
						// Unlike the giraffe, the elephant run speed is not halved in single
						// player, and no frame-speed field is reset.
						if (!ElephantRun[i])
						{
							ElephantAnimation[i].CrossFade("ElephantRun");
							ElephantRun[i] = true;
							ElephantWalk[i] = false;
							ElephantIdle[i] = false;
							ElephantSpeed[i] = ElephantRunSpeed;
							ElephantAniState[i].speed = ElephantSpeed[i];
						}
						return;
					}
					// Elephants within 15 units start running. The multiplayer message for this
					// uses a different name from the wounding message.
					if (!(Vector3.Distance(Elephant[i].position, BulletTransform.position) >= 15))
					{
						if (!ElephantRun[i])
						{
							if (MultiplayerGame)
							{
								GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", ("ElephantNearJeep" + i), "1", true);
							}
							ElephantAnimation[i].CrossFade("ElephantRun");
							ElephantRun[i] = true;
							ElephantWalk[i] = false;
							ElephantIdle[i] = false;
							ElephantSpeed[i] = ElephantRunSpeed;
							ElephantAniState[i].speed = ElephantSpeed[i];
							if (!ElephantDieSound.isPlaying)
							{
								ElephantDieSound.Play();
							}
						}
					}
				}
			}
			for (int i = 0; i < 5; i++)
			{
				if (!LionessDead[i] && !LionessDying[i] && !HitSomething)
				{
					if (hit.transform == LionessColTrans[i].transform)
					{
						if (MultiplayerGame)
						{
							GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", ("LionessDying" + i), "1", true);
						}
						GetTrophyData[2]++;
						PlayerPrefs.SetInt("TrophyEmblemDataAmount2", GetTrophyData[2]);
						// Lioness progress is the kill count times 5.
						GameCenterBinding.reportAchievement("4x4_Safari_Lion", GetTrophyData[2]*5);
						LionessAnimation[i].CrossFade("LionessDie");
						LionessDying[i] = true;
						LionessAniState[i].speed = 0;
						LionessPathAni[i].enabled = false;
						LionessPathObj[i].active = false;
						// Coins per lioness slot: 25, 20, 40, 30 and 25 for slots 0 to 4.
						if (i == 0)
						{
							StatsWeightText.text = AnimalLioness0KillWeight;
							CoinsEarned = 25;
						}
						else
						{
							if (i == 1)
							{
								StatsWeightText.text = AnimalLioness1KillWeight;
								CoinsEarned = 20;
							}
							else
							{
								if (i == 2)
								{
									StatsWeightText.text = AnimalLioness2KillWeight;
									CoinsEarned = 40;
								}
								else
								{
									if (i == 3)
									{
										StatsWeightText.text = AnimalLioness3KillWeight;
										CoinsEarned = 30;
									}
									else
									{
										if (i == 4)
										{
											StatsWeightText.text = AnimalLioness4KillWeight;
											CoinsEarned = 25;
										}
									}
								}
							}
						}
						LionessColObj[i].active = false;
						ShotSomething();
						LionDieSound.Play();
						GameCenterBinding.reportScore((int)(BulletDistance*100), "4x4_Safari_Lion_Distance");
						StatsLionAnimation.CrossFade("LionessIdle");
						return;
					}
					if (!(Vector3.Distance(Lioness[i].position, BulletTransform.position) >= 15))
					{
						if (!LionessRun[i])
						{
							if (MultiplayerGame)
							{
								GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", ("LionessRun" + i), "1", true);
							}
							LionessAnimation[i].CrossFade("LionessRun");
							LionessRun[i] = true;
							LionessWalk[i] = false;
							LionessIdle[i] = false;
							LionessFast[i] = true;
							LionessSlow[i] = false;
							// If the startled lioness belongs to area 1, every area-1 lioness
							// among slots 0 to 3 runs at its own fixed speed, from 1.4 down to
							// 1.1, and its Area1Idle flag is cleared. Slot 4 is never checked
							// here, and LionessFrameSpeed is not reset on this branch.
							if (Area1Lioness[i])
							{
								if (Area1Lioness[0])
								{
									LionessSpeed[0] = 1.4f;
									LionessAniState[0].speed = LionessSpeed[0];
									Area1Idle[0] = false;
								}
								if (Area1Lioness[1])
								{
									LionessSpeed[1] = 1.2f;
									LionessAniState[1].speed = LionessSpeed[1];
									Area1Idle[1] = false;
								}
								if (Area1Lioness[2])
								{
									LionessSpeed[2] = 1.1f;
									LionessAniState[2].speed = LionessSpeed[2];
									Area1Idle[2] = false;
								}
								if (Area1Lioness[3])
								{
									LionessSpeed[3] = 1.1f;
									LionessAniState[3].speed = LionessSpeed[3];
									Area1Idle[3] = false;
								}
							}
							else
							{
								// Lionesses outside area 1 are startled one at a time, at the run
								// speed halved in single player, like the reedbuck and giraffe.
								if (MultiplayerGame)
								{
									LionessSpeed[i] = LionessRunSpeed;
								}
								else
								{
									LionessSpeed[i] = LionessRunSpeed/2;
								}
								LionessAniState[i].speed = LionessSpeed[i];
								LionessFrameSpeed[i] = 0;
							}
							if (!LionDieSound.isPlaying)
							{
								LionDieSound.Play();
							}
						}
					}
				}
			}
			for (int i = 0; i < 4; i++)
			{
				if (!RhinoDead[i] && !RhinoDying[i] && !HitSomething)
				{
					if (hit.transform == RhinoColTrans[i].transform)
					{
						// A rhino follows the elephant rule: two wounding hits, then death on the
						// third, or death on any hit with GunType 2. RhinoSpeed is also zeroed on
						// death, along with the animation speed.
						if (RhinoHitCount[i] == 2 || GunType == 2)
						{
							if (MultiplayerGame)
							{
								GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", ("RhinoDying" + i), "1", true);
							}
							RhinoAnimation[i].CrossFade("RhinoDie");
							RhinoDying[i] = true;
							RhinoSpeed[i] = 0;
							RhinoAniState[i].speed = 0;
							RhinoPathAni[i].enabled = false;
							RhinoPathObj[i].active = false;
							if (i == 0)
							{
								StatsWeightText.text = AnimalRhino0KillWeight;
								CoinsEarned = 60;
							}
							else
							{
								if (i == 1)
								{
									StatsWeightText.text = AnimalRhino1KillWeight;
									CoinsEarned = 60;
								}
								else
								{
									if (i == 2)
									{
										StatsWeightText.text = AnimalRhino2KillWeight;
										CoinsEarned = 60;
									}
									else
									{
										if (i == 3)
										{
											StatsWeightText.text = AnimalRhino3KillWeight;
											CoinsEarned = 60;
										}
									}
								}
							}
							RhinoColObj[i].active = false;
							ShotSomething();
							RhinoDieSound.Play();
							GameCenterBinding.reportScore((int)(BulletDistance*100), "4x4_Safari_Rhino_Distance");
							StatsRhinoAnimation.CrossFade("RhinoIdle");
							return;
						}
						if (MultiplayerGame)
						{
							GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", ("RhinoWalk" + i), "1", true);
						}
						EndBulletCam();
						// Hit count 0 sets GreatShotTwo and hit count 1 sets GreatShotOne, before
						// GreatShotSetUp and the increment, the same as for the elephant.
						if (RhinoHitCount[i] == 0)
						{
							GreatShotTwo = true;
						}
						if (RhinoHitCount[i] == 1)
						{
							GreatShotOne = true;
						}
						GreatShotSetUp();
						RhinoHitCount[i]++;
						RhinoDieSound.Play();
						if (!RhinoRun[i])
						{
							RhinoAnimation[i].CrossFade("RhinoRun");
							RhinoRun[i] = true;
							RhinoWalk[i] = false;
							RhinoIdle[i] = false;
							RhinoSpeed[i] = RhinoRunSpeed;
							RhinoAniState[i].speed = RhinoSpeed[i];
						}
						return;
					}
					// The rhino startle radius is 14 units, the same as the reedbuck. Most other
					// species use 15.
					if (!(Vector3.Distance(Rhino[i].position, BulletTransform.position) >= 14))
					{
						if (!RhinoRun[i])
						{
							if (MultiplayerGame)
							{
								GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", ("RhinoRun" + i), "1", true);
							}
							RhinoAnimation[i].CrossFade("RhinoRun");
							RhinoRun[i] = true;
							RhinoWalk[i] = false;
							RhinoIdle[i] = false;
							RhinoSpeed[i] = RhinoRunSpeed;
							RhinoAniState[i].speed = RhinoSpeed[i];
							if (!RhinoDieSound.isPlaying)
							{
								RhinoDieSound.Play();
							}
						}
					}
				}
			}
			// Monkeys, meerkats, birds and crocodiles have no startle step; they are only checked
			// for a direct hit.
			for (int i = 0; i < 41; i++)
			{
				if (!MonkeyDead[i] && !MonkeyDying[i] && !HitSomething)
				{
					// The ray is compared with the monkey's own transform rather than a separate
					// collider, and nothing is turned off afterwards. The dying flag alone stops
					// the next match.
					if (hit.transform == Monkey[i].transform)
					{
						if (MultiplayerGame)
						{
							GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", ("MonkeyDying" + i), "1", true);
						}
						GetTrophyData[5]++;
						PlayerPrefs.SetInt("TrophyEmblemDataAmount5", GetTrophyData[5]);
						GameCenterBinding.reportAchievement("4x4_Safari_Monkey", GetTrophyData[5]*5);
						MonkeyAnimation[i].CrossFade("MonkeyDie");
						MonkeyDying[i] = true;
						// Slots 0 and 1 use the first monkey weight and give 50 coins. Every other
						// slot, up to 40, uses the second weight and gives 40.
						if ((i == 0) || (i == 1))
						{
							StatsWeightText.text = AnimalMonkey0KillWeight;
							CoinsEarned = 50;
						}
						else
						{
							StatsWeightText.text = AnimalMonkey1KillWeight;
							CoinsEarned = 40;
						}
						ShotSomething();
						// The volume is forced to 1 before playing, so a volume set lower
						// elsewhere does not mute the kill sound.
						MonkeyDieSound.volume = 1;
						MonkeyDieSound.Play();
						GameCenterBinding.reportScore((int)(BulletDistance*100), "4x4_Safari_Monkey_Distance");
						StatsMonkeyAnimation.CrossFade("MonkeyIdle");
						return;
					}
				}
			}
			for (int i = 0; i < 19; i++)
			{
				if (!MeerCatDead[i] && !MeerCatDying[i] && !HitSomething)
				{
					// Meerkats match on their collider object, which is turned off on a kill.
					// There is no trophy counter or achievement for them.
					if (hit.transform == MeerCatColObj[i].transform)
					{
						if (MultiplayerGame)
						{
							GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", ("MeerkatDying" + i), "1", true);
						}
						MeerCatAnimation[i].CrossFade("MeerCatDie");
						MeerCatDying[i] = true;
						StatsWeightText.text = AnimalMeerkat0KillWeight;
						CoinsEarned = 35;
						MeerCatColObj[i].active = false;
						ShotSomething();
						MeerCatDieSound.Play();
						GameCenterBinding.reportScore((int)(BulletDistance*100), "4x4_Safari_Meerkat_Distance");
						StatsMeerCatAnimation.CrossFade("MeerCatIdle");
						return;
					}
				}
			}
			for (int i = 0; i < 7; i++)
			{
				if (!BirdDead[i] && !BirdDying[i] && !HitSomething)
				{
					if (hit.transform == Bird[i].transform)
					{
						if (MultiplayerGame)
						{
							GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", ("BirdDying" + i), "1", true);
						}
						// Bird progress is the kill count times 5. Every bird slot pays 80 coins,
						// and only the weight text changes.
						GetTrophyData[7]++;
						PlayerPrefs.SetInt("TrophyEmblemDataAmount7", GetTrophyData[7]);
						GameCenterBinding.reportAchievement("4x4_Safari_Dove", GetTrophyData[7]*5);
						BirdAnimation[i].CrossFade("BirdDie");
						BirdDying[i] = true;
						// Bird slot 6 shares slot 5's weight and coins.
						if (i == 0)
						{
							StatsWeightText.text = "1.1 lb";
							CoinsEarned = 80;
						}
						else
						{
							if (i == 1)
							{
								StatsWeightText.text = "1.2 lb";
								CoinsEarned = 80;
							}
							else
							{
								if (i == 2)
								{
									StatsWeightText.text = "1 lb";
									CoinsEarned = 80;
								}
								else
								{
									if (i == 3)
									{
										StatsWeightText.text = "1.1 lb";
										CoinsEarned = 80;
									}
									else
									{
										if (i == 4)
										{
											StatsWeightText.text = "1.2 lb";
											CoinsEarned = 80;
										}
										else
										{
											if (i == 5 || i == 6)
											{
												StatsWeightText.text = "1 lb";
												CoinsEarned = 80;
											}
										}
									}
								}
							}
						}
						ShotSomething();
						DoveDieSound.Play();
						GameCenterBinding.reportScore((int)(BulletDistance*100), "4x4_Safari_Dove_Distance");
						StatsDoveAnimation.CrossFade("BirdIdle");
						return;
					}
				}
			}
			// The crocodile has a single slot, so this loop runs exactly once, with i equal to 0.
			for (int i = 0; i < 1; i++)
			{
				if (!CrocDead[i] && !CrocDying[i] && !HitSomething)
				{
					if (hit.transform == CrocColObj[i].transform)
					{
						if (MultiplayerGame)
						{
							GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", ("CrocDying" + i), "1", true);
						}
						CrocAnimation[i].CrossFade("CrocDie");
						CrocDying[i] = true;
						StatsWeightText.text = AnimalCroc0KillWeight;
						CoinsEarned = 50;
						CrocColObj[i].active = false;
						ShotSomething();
						CrocDieSound.Play();
						GameCenterBinding.reportScore((int)(BulletDistance*100), "4x4_Safari_Crocodile_Distance");
						StatsCrocAnimation.CrossFade("CrocIdle");
						return;
					}
				}
			}
			// Glass and splash hits are checked only after every animal loop has found no match.
			// Neither calls ShotSomething; both end the bullet camera.
			if (hit.transform == JeepGlassTransform.transform)
			{
				if (MultiplayerGame)
				{
					GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", "BreakGlass", "1", true);
				}
				// The panes at indexes 1 to 32 are shown, and index 0 is left untouched. iLoop is
				// a class field, so its value after the loop, 33, stays visible elsewhere.
				for (iLoop = 1; iLoop < 33; iLoop++)
				{
					JeepGlassPaneObj[iLoop].active = true;
				}
				JeepGlassObj.active = true;
				// The material colour is copied, changed and assigned back. Setting the alpha to 0
				// makes the intact glass invisible while the separate panes take its place.
				Color glassColor = JeepGlassMaterial.color;
				glassColor.a = 0;
				JeepGlassMaterial.color = glassColor;
				GlassSmashSound.Play();
				JeepGlassBreaking = true;
				EndBulletCam();
				return;
			}
			else
			{
				if (hit.transform == BloodSplashTransform.transform)
				{
					if (MultiplayerGame)
					{
						GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", "ShootDriver", "1", true);
					}
					// BloodAlpha, BloodWait and the image alpha all start at 0, so the splash
					// begins fully transparent.
					BloodAlpha = 0;
					Color splashColor = BloodSplashImage.color;
					splashColor.a = 0;
					BloodSplashImage.color = splashColor;
					BloodSplash = true;
					// Each pixelInset field is set through a copy, because Rect is a struct and
					// changing the returned value directly would not update the image. The result
					// is a 64 by 64 inset with its corner at 240, 160.
					Rect insetForX = BloodSplashImage.pixelInset;
					insetForX.x = 240;
					BloodSplashImage.pixelInset = insetForX;
					Rect insetForY = BloodSplashImage.pixelInset;
					insetForY.y = 160;
					BloodSplashImage.pixelInset = insetForY;
					Rect insetForWidth = BloodSplashImage.pixelInset;
					insetForWidth.width = 64;
					BloodSplashImage.pixelInset = insetForWidth;
					Rect insetForHeight = BloodSplashImage.pixelInset;
					insetForHeight.height = 64;
					BloodSplashImage.pixelInset = insetForHeight;
					BloodWait = 0;
					DriverDieSound.Play();
					EndBulletCam();
					return;
				}
				else
				{
					// Any other collider within range ends the bullet camera without further
					// effects. This is also reached when the ray touched an animal slot that was
					// skipped, or when only startles happened.
					if (!HitSomething)
					{
						EndBulletCam();
					}
				}
			}
		}
		if (!BulletSlowMo)
		{
			// The bullet moves forward by BulletSpeed, then drops by BulletHeight, which itself
			// grows by 0.0000011 on every call, so the drop per step speeds up over time. Each
			// step adds BulletSpeed times 3.5 to BulletDistance; a speed of 0.5 adds 1.75.
			BulletTransform.position += BulletTransform.TransformDirection(Vector3.forward*BulletSpeed);
			Vector3 bulletPosition = BulletTransform.position;
			bulletPosition.y -= BulletHeight;
			BulletTransform.position = bulletPosition;
			BulletHeight += 0.0000011f;
			BulletDistance += BulletSpeed*3.5f;
		}
		if (BulletSlowMo)
		{
			BulletSpeed = 0.00001f;
		}
		else
		{
			// Speed falls by 0.0002 on each call and is floored at 0.1. Starting from 0.5, it
			// reaches the floor after 2000 calls and then stays there.
			BulletSpeed -= 0.0002f;
			if (!(BulletSpeed >= 0.1f))
			{
				BulletSpeed = 0.1f;
			}
		}
		// This reads as higher than BulletMaxHeight. The bullet camera ends as soon as the bullet
		// climbs above that limit.
		if (!(BulletTransform.position.y <= BulletMaxHeight))
		{
			EndBulletCam();
		}
	}
}
