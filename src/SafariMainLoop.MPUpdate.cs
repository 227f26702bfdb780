/*
 * Keeps one player's safari hunt in step with a second player's, and is called once per update.
 * Incoming values sit in text labels that act as mailboxes: a nonzero value is acted on and then
 * written back to "0", so it fires only once. The co-driver and passenger roles first check
 * whether the peer has dropped out, which ends multiplayer and returns at once. A call counter,
 * MPFrameDelay, spreads periodic work over a ten-call cycle: jeep path time, coin totals and the
 * peer's aim angles. Only the passenger replays the herds (elephants, rhinos, giraffes, lionesses,
 * reedbuck, zebras, wildebeest) from these labels: path jumps, gait changes, deaths, corpse fades
 * and respawns. Any call that gets past those early returns then handles deaths of smaller
 * animals, broken glass, driver hits and crossroads choices for either role.
 */
using System;


public partial class SafariMainLoop : UnityEngine.MonoBehaviour {
	/// <summary>
	/// Takes no arguments and returns nothing; all input comes from fields and text labels, and all
	/// output goes to fields, scene objects, sounds and peer messages. Several paths return early:
	/// a peer drop-out, or a herd animal finishing its death animation while MPIdidKill is false.
	/// The second case skips every later animal slot, the aim update and all the smaller-animal,
	/// glass, driver and arrow handling for that call. MPRecieveNo is one scratch field reused by
	/// every parse, so its value only matters right after the parse that set it.
	/// </summary>
	public virtual void MPUpdate() {
		// Floor used when a zebra or wildebeest speed is received: a speed below it becomes 0.95.
		var minAnimalSpeed = 0.95f;
		// Co-driver side: confirm that animal setup is over, then watch for the peer leaving.
		if (MPTypeCoDriver) {
			// parseInt turns the label text into an int. A value of 0 means no confirmation has
			// arrived yet.
			MPRecieveNo = UnityScript.Lang.UnityBuiltins.parseInt(AnimalSetupOverText.text);
			// While the label stays 0, the "AnimalSetupOver" message with value "1" is sent again
			// on every call, not only once.
			if (MPRecieveNo == 0) {
				GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", "AnimalSetupOver", "1", true);
			}
			// A drop-out value of 1 starts the shutdown below. Writing "3" marks it handled: 3 is
			// neither the trigger value 1 nor the cleared value 0, so this branch cannot run
			// again.
			MPRecieveNo = UnityScript.Lang.UnityBuiltins.parseInt(DropOutText.text);
			if (MPRecieveNo == 1) {
				DropOutText.text = "3";
				// Hides the peer's left-side figure and clears both multiplayer flags, then
				// returns. Nothing below runs in this call, and with MPTypeCoDriver false this
				// block is skipped from then on.
				MPLeftmanLegsObj.active = false;
				MPLeftmanBodyObj.active = false;
				MultiplayerGame = false;
				MPTypeCoDriver = false;
				return;
			}
		}
		// Passenger side: follow the jeep's moving state and watch for the peer leaving.
		if (MPTypePassenger) {
			// A positive JeepSpeedText means the jeep is moving. JeepSpeeding makes the sound play
			// only when the jeep goes from stopped to moving, not on every call.
			MPRecieveNo = UnityScript.Lang.UnityBuiltins.parseInt(JeepSpeedText.text);
			if (MPRecieveNo > 0) {
				if (!JeepSpeeding) {
					JeepSpeeding = true;
					// The engine start value restarts at 0 each time speeding begins.
					JeepEngineStartVal = 0;
					// Below 0.03 the jeep counts as starting from rest, so the start sound plays.
					// Above that, the rev sound plays, once as speeding starts.
					if (JeepSpeedVal < 0.03f) {
						JeepStartSound.Play();
					} else {
						JeepRevSound.Play();
					}
				}
			} else {
				// A zero or negative value clears JeepSpeeding, so the next positive value plays
				// the start or rev sound again.
				JeepSpeeding = false;
			}
			// Same drop-out handshake as the co-driver's, with "3" marking it handled. Here the
			// right-side figure is hidden and the jeep controls come back to this player.
			MPRecieveNo = UnityScript.Lang.UnityBuiltins.parseInt(DropOutText.text);
			if (MPRecieveNo == 1) {
				DropOutText.text = "3";
				MPRightmanLegsOb.active = false;
				MPRightmanBodyObj.active = false;
				// Without HuntTypeDrive the brake button is shown again. With it, a jeep at a
				// crossroads shows both steering arrows and sets ArrowsOn; otherwise the jeep's
				// current clip plays at speed 0.7.
				if (!HuntTypeDrive) {
					BrakeButtonImage.enabled = true;
				}
				if (HuntTypeDrive) {
					if (JeepCrossRoads) {
						ArrowsOn = true;
						ArrowLeftImage.enabled = true;
						ArrowRightImage.enabled = true;
					} else {
						// Indexing the Animation with its own clip's name reaches the state of the
						// clip now assigned, so only that clip's speed changes.
						JeepAnimation[JeepAnimation.clip.name].speed = 0.7f;
					}
				}
				MultiplayerGame = false;
				MPTypePassenger = false;
				return;
			}
		}
		// MPFrameDelay counts calls and is reset to 0 by the `>= 10` check further down, so it
		// runs 1 to 10 and each value is seen once per ten calls. Value 2 sends the jeep time
		// (non-passenger), 3 adjusts the passenger's speed, 9 syncs coins and 10 refreshes the
		// aim. Moving the reset or the increment shifts all of these.
		MPFrameDelay += 1;
		if (MPFrameDelay == 9) {
			// Coin sync: this side sends its own total, then takes the received total only if it
			// is higher, so both sides settle on the larger number. Example: own 300 with label
			// "340" gives 340, shown as "340"; with label "250" the total stays 300.
			GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", "CoinUpdate", CoinValue.ToString(), true);
			// parseFloat followed by an int cast drops the fraction, so "340.9" counts as 340.
			MPRecieveNo = (int)UnityScript.Lang.UnityBuiltins.parseFloat(CoinUpdateText.text);
			if (CoinValue < MPRecieveNo) {
				CoinValue = MPRecieveNo;
				// The "f0" format prints the total with no decimal places.
				CoinText.text = CoinValue.ToString("f0");
			}
		}
		// The peer fired: play the shot sound at pitch 1 and clear the mailbox so it plays once
		// per message. This runs for both roles.
		MPRecieveNo = UnityScript.Lang.UnityBuiltins.parseInt(PlayerFireText.text);
		if (MPRecieveNo == 1) {
			PlayerFireText.text = "0";
			FireSound.pitch = 1;
			FireSound.Play();
		}
		// The passenger adjusts its jeep speed toward the peer's path time, and the other role is
		// the one that sends that time.
		if (MPTypePassenger) {
			if (MPFrameDelay == 3) {
				// Example: label "120.8" gives 120. With JeepTime at 118.4 the passenger is
				// behind, so JeepSpeedVal rises by 0.01. With JeepTime at 121 it falls by 0.005
				// and stops at 0. Equal values count as not behind, so they slow the jeep. The
				// step up is twice the step down.
				MPRecieveNo = (int)UnityScript.Lang.UnityBuiltins.parseFloat(JeepPathTimeText.text);
				if (MPRecieveNo > JeepTime) {
					JeepSpeedVal += 0.01f;
				} else {
					// The clamp keeps JeepSpeedVal at or above 0; there is no upper bound here.
					JeepSpeedVal -= 0.005f;
					if (JeepSpeedVal < 0) {
						JeepSpeedVal = 0;
					}
				}
			}
		} else {
			if (MPFrameDelay == 2) {
				// Sends JeepTime as text and also writes it into this side's own JeepPathTimeText,
				// so both sides' labels hold the same time.
				GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", "JeepPathTime", JeepTime.ToString(), true);
				JeepPathTimeText.text = JeepTime.ToString();
			}
		}
		// Scratch values for struct round trips. Unity's eulerAngles, color, localPosition and
		// rotation hand back copies, so each one is read, edited and assigned back.
		UnityEngine.Vector3 shooterAngles;
		UnityEngine.Quaternion shooterRotation;
		UnityEngine.Color statsColor;
		UnityEngine.Color fadeColor;
		UnityEngine.Vector3 animalPosition;
		// Herd mirroring runs for the passenger only. For each slot of each herd type the same
		// steps repeat in order: a death message, live path tracking with junction jumps, gait
		// messages, finishing the death with stats, fading the corpse, and respawning.
		if (MPTypePassenger) {
			// ElLoop is a field rather than a local, so after the loop it keeps its last value.
			// That is 4 after a full pass, or the slot index if a return left the loop early.
			ElLoop = 0;
			while (ElLoop < 4) {
				// Elephant death message: the die animation starts, and the path is frozen by
				// speed 0, a disabled path animation and an inactive path object, so the body
				// stays where it fell.
				MPRecieveNo = UnityScript.Lang.UnityBuiltins.parseInt(ElephantDyingText[ElLoop].text);
				if (MPRecieveNo > 0) {
					ElephantDyingText[ElLoop].text = "0";
					ElephantAnimation[ElLoop].CrossFade("ElephantDie");
					ElephantDying[ElLoop] = true;
					ElephantAniState[ElLoop].speed = 0;
					ElephantPathAni[ElLoop].enabled = false;
					ElephantPathObj[ElLoop].active = false;
					// Each of the four elephant slots has its own weight text and coin reward: 50,
					// 55, 80 and 60 for slots 0 to 3.
					if (ElLoop == 0) {
						StatsWeightText.text = AnimalElephant0KillWeight;
						CoinsEarned = 50;
					}
					if (ElLoop == 1) {
						StatsWeightText.text = AnimalElephant1KillWeight;
						CoinsEarned = 55;
					}
					if (ElLoop == 2) {
						StatsWeightText.text = AnimalElephant2KillWeight;
						CoinsEarned = 80;
					}
					if (ElLoop == 3) {
						StatsWeightText.text = AnimalElephant3KillWeight;
						CoinsEarned = 60;
					}
					// CoinsEarned is set first so it holds this kill's amount when MPCoinsUpdate
					// runs.
					MPCoinsUpdate();
					// The collider goes off as soon as the death message arrives, before the die
					// animation ends; the die sound follows.
					ElephantColObj[ElLoop].active = false;
					ElephantDieSound.Play();
				}
				// Live elephants only, meaning neither dead nor dying. The path clip's current
				// time is copied each call, so the junction tests and the jump below work from
				// this call's position.
				if ((!ElephantDead[ElLoop]) && (!ElephantDying[ElLoop])) {
					ElephantPathTime[ElLoop] = ElephantAniState[ElLoop].time;
					// Junction detection. Each test is an open 3-unit window, for example 39 < t <
					// 42. A time inside it sets the junction flag and stores the window's upper
					// end as JunTime. Once the flag is set no window is tested again until a jump
					// clears it. Example: t = 40.5 gives JunTime 42; t = 42.0 matches no window.
					if (!ElephantJunction[ElLoop]) {
						if ((!(ElephantPathTime[ElLoop] <= 39)) && (!(ElephantPathTime[ElLoop] >= 42))) {
							ElephantJunction[ElLoop] = true;
							ElephantJunTime[ElLoop] = 42;
						}
						if ((!(ElephantPathTime[ElLoop] <= 47)) && (!(ElephantPathTime[ElLoop] >= 50))) {
							ElephantJunction[ElLoop] = true;
							ElephantJunTime[ElLoop] = 50;
						}
						if ((!(ElephantPathTime[ElLoop] <= 57)) && (!(ElephantPathTime[ElLoop] >= 60))) {
							ElephantJunction[ElLoop] = true;
							ElephantJunTime[ElLoop] = 60;
						}
						if ((!(ElephantPathTime[ElLoop] <= 67)) && (!(ElephantPathTime[ElLoop] >= 70))) {
							ElephantJunction[ElLoop] = true;
							ElephantJunTime[ElLoop] = 70;
						}
						if ((!(ElephantPathTime[ElLoop] <= 89)) && (!(ElephantPathTime[ElLoop] >= 92))) {
							ElephantJunction[ElLoop] = true;
							ElephantJunTime[ElLoop] = 92;
						}
						if ((!(ElephantPathTime[ElLoop] <= 97)) && (!(ElephantPathTime[ElLoop] >= 100))) {
							ElephantJunction[ElLoop] = true;
							ElephantJunTime[ElLoop] = 100;
						}
						if ((!(ElephantPathTime[ElLoop] <= 105)) && (!(ElephantPathTime[ElLoop] >= 108))) {
							ElephantJunction[ElLoop] = true;
							ElephantJunTime[ElLoop] = 108;
						}
						if ((!(ElephantPathTime[ElLoop] <= 137)) && (!(ElephantPathTime[ElLoop] >= 140))) {
							ElephantJunction[ElLoop] = true;
							ElephantJunTime[ElLoop] = 140;
						}
						if ((!(ElephantPathTime[ElLoop] <= 150)) && (!(ElephantPathTime[ElLoop] >= 153))) {
							ElephantJunction[ElLoop] = true;
							ElephantJunTime[ElLoop] = 153;
						}
						if ((!(ElephantPathTime[ElLoop] <= 187)) && (!(ElephantPathTime[ElLoop] >= 190))) {
							ElephantJunction[ElLoop] = true;
							ElephantJunTime[ElLoop] = 190;
						}
						if ((!(ElephantPathTime[ElLoop] <= 231)) && (!(ElephantPathTime[ElLoop] >= 234))) {
							ElephantJunction[ElLoop] = true;
							ElephantJunTime[ElLoop] = 234;
						}
						if ((!(ElephantPathTime[ElLoop] <= 252)) && (!(ElephantPathTime[ElLoop] >= 255))) {
							ElephantJunction[ElLoop] = true;
							ElephantJunTime[ElLoop] = 255;
						}
						if ((!(ElephantPathTime[ElLoop] <= 265)) && (!(ElephantPathTime[ElLoop] >= 268))) {
							ElephantJunction[ElLoop] = true;
							ElephantJunTime[ElLoop] = 268;
						}
						if ((!(ElephantPathTime[ElLoop] <= 273)) && (!(ElephantPathTime[ElLoop] >= 276))) {
							ElephantJunction[ElLoop] = true;
							ElephantJunTime[ElLoop] = 276;
						}
						if ((!(ElephantPathTime[ElLoop] <= 293)) && (!(ElephantPathTime[ElLoop] >= 296))) {
							ElephantJunction[ElLoop] = true;
							ElephantJunTime[ElLoop] = 296;
						}
						if ((!(ElephantPathTime[ElLoop] <= 297)) && (!(ElephantPathTime[ElLoop] >= 300))) {
							ElephantJunction[ElLoop] = true;
							ElephantJunTime[ElLoop] = 300;
						}
						if ((!(ElephantPathTime[ElLoop] <= 319)) && (!(ElephantPathTime[ElLoop] >= 322))) {
							ElephantJunction[ElLoop] = true;
							ElephantJunTime[ElLoop] = 322;
						}
						if ((!(ElephantPathTime[ElLoop] <= 333)) && (!(ElephantPathTime[ElLoop] >= 336))) {
							ElephantJunction[ElLoop] = true;
							ElephantJunTime[ElLoop] = 336;
						}
						if ((!(ElephantPathTime[ElLoop] <= 350)) && (!(ElephantPathTime[ElLoop] >= 353))) {
							ElephantJunction[ElLoop] = true;
							ElephantJunTime[ElLoop] = 353;
						}
						if ((!(ElephantPathTime[ElLoop] <= 355)) && (!(ElephantPathTime[ElLoop] >= 358))) {
							ElephantJunction[ElLoop] = true;
							ElephantJunTime[ElLoop] = 358;
						}
						if ((!(ElephantPathTime[ElLoop] <= 363)) && (!(ElephantPathTime[ElLoop] >= 366))) {
							ElephantJunction[ElLoop] = true;
							ElephantJunTime[ElLoop] = 366;
						}
						// The windows 363–366 and 366–369 meet at 366. Because both bounds are
						// strict, a time of exactly 366 lies in neither window.
						if ((!(ElephantPathTime[ElLoop] <= 366)) && (!(ElephantPathTime[ElLoop] >= 369))) {
							ElephantJunction[ElLoop] = true;
							ElephantJunTime[ElLoop] = 369;
						}
						if ((!(ElephantPathTime[ElLoop] <= 375)) && (!(ElephantPathTime[ElLoop] >= 378))) {
							ElephantJunction[ElLoop] = true;
							ElephantJunTime[ElLoop] = 378;
						}
						if ((!(ElephantPathTime[ElLoop] <= 399)) && (!(ElephantPathTime[ElLoop] >= 402))) {
							ElephantJunction[ElLoop] = true;
							ElephantJunTime[ElLoop] = 402;
						}
					}
					// Jump rule: once a positive target has arrived and the elephant is past
					// JunTime, the path time becomes the target plus the overshoot. Example:
					// JunTime 42, path time 42.25 and label "140" give a time of 140.25, so the
					// distance already covered past the junction is kept.
					if (ElephantJunction[ElLoop]) {
						// Until a positive target arrives the flag stays set and the elephant
						// carries on along its current path.
						MPRecieveNo = (int)UnityScript.Lang.UnityBuiltins.parseFloat(ElephantJunctionText[ElLoop].text);
						if (MPRecieveNo > 0) {
							// If the target arrives while the path time is still at or below
							// JunTime, the label is not cleared and the check runs again on the
							// next call.
							if (!(ElephantPathTime[ElLoop] <= ElephantJunTime[ElLoop])) {
								ElephantJunctionText[ElLoop].text = "0";
								ElephantJuNewTime[ElLoop] = MPRecieveNo;
								// Writing AniState.time moves the path animation itself, and the
								// next call reads this new time back into ElephantPathTime.
								ElephantAniState[ElLoop].time = ElephantJuNewTime[ElLoop] + ((ElephantPathTime[ElLoop] - ElephantJunTime[ElLoop]));
								ElephantJunction[ElLoop] = false;
							}
						}
					}
					// Near-jeep message: the elephant runs at ElephantRunSpeed from whatever state
					// it was in. The die sound is reused here and starts only if it is not already
					// playing.
					MPRecieveNo = UnityScript.Lang.UnityBuiltins.parseInt(ElephantNearJeepText[ElLoop].text);
					if (MPRecieveNo == 1) {
						ElephantNearJeepText[ElLoop].text = "0";
						ElephantAnimation[ElLoop].CrossFade("ElephantRun");
						ElephantRun[ElLoop] = true;
						ElephantWalk[ElLoop] = false;
						ElephantIdle[ElLoop] = false;
						ElephantSpeed[ElLoop] = ElephantRunSpeed;
						ElephantAniState[ElLoop].speed = ElephantSpeed[ElLoop];
						if (!ElephantDieSound.isPlaying) {
							ElephantDieSound.Play();
						}
					}
					// Random state toggle: idle goes to walk, walk goes to idle, run goes to walk.
					// The chosen speed is applied to the path clip once afterwards, so an idle
					// elephant stands still on its path at speed 0. With no gait flag set, the
					// speed is applied unchanged.
					MPRecieveNo = UnityScript.Lang.UnityBuiltins.parseInt(ElephantRndStateText[ElLoop].text);
					if (MPRecieveNo == 1) {
						ElephantRndStateText[ElLoop].text = "0";
						if (ElephantIdle[ElLoop]) {
							ElephantAnimation[ElLoop].CrossFade("ElephantWalk");
							ElephantIdle[ElLoop] = false;
							ElephantWalk[ElLoop] = true;
							ElephantSpeed[ElLoop] = ElephantWalkSpeed;
						} else {
							if (ElephantWalk[ElLoop]) {
								ElephantAnimation[ElLoop].CrossFade("ElephantIdle");
								ElephantWalk[ElLoop] = false;
								ElephantIdle[ElLoop] = true;
								ElephantSpeed[ElLoop] = 0;
							} else {
								if (ElephantRun[ElLoop]) {
									ElephantAnimation[ElLoop].CrossFade("ElephantWalk");
									ElephantRun[ElLoop] = false;
									ElephantWalk[ElLoop] = true;
									ElephantSpeed[ElLoop] = ElephantWalkSpeed;
								}
							}
						}
						ElephantAniState[ElLoop].speed = ElephantSpeed[ElLoop];
					}
					// A value of exactly 1 in ElephantWalkText is handled as a hit. The hit count
					// goes up and the die sound plays every time, and the elephant is switched to
					// run only if it is not already running.
					MPRecieveNo = UnityScript.Lang.UnityBuiltins.parseInt(ElephantWalkText[ElLoop].text);
					if (MPRecieveNo == 1) {
						ElephantWalkText[ElLoop].text = "0";
						ElephantHitCount[ElLoop] += 1;
						ElephantDieSound.Play();
						if (!ElephantRun[ElLoop]) {
							ElephantAnimation[ElLoop].CrossFade("ElephantRun");
							ElephantRun[ElLoop] = true;
							ElephantWalk[ElLoop] = false;
							ElephantIdle[ElLoop] = false;
							ElephantSpeed[ElLoop] = ElephantRunSpeed;
							ElephantAniState[ElLoop].speed = ElephantSpeed[ElLoop];
						}
					}
				}
				// The death finishes once the die clip stops playing. The elephant is marked dead,
				// its shadow is dropped, and its renderer switches to that slot's fade material at
				// full alpha 1.
				if ((((!ElephantDead[ElLoop]) && (ElephantDying[ElLoop])) && (!ElephantAnimation[ElLoop].isPlaying))) {
					ElephantDead[ElLoop] = true;
					ElephantDying[ElLoop] = false;
					ElephantShadowObj[ElLoop].active = false;
					ElephantRenderer[ElLoop].material = FadeElephantMaterial[ElLoop];
					ElephantFadeDead[ElLoop] = 1;
					// Only the player who made the kill (MPIdidKill) gets the stats screen.
					// Otherwise the method returns here and skips all later slots and herds, the
					// aim update and everything below for this call.
					if (!MPIdidKill) {
						return;
					}
					// The bullet camera ends before the stats are laid out. Elephants, rhinos,
					// lionesses and reedbuck place the distance and metres texts at (184,260) and
					// (186,230); giraffes use (184,190) and (186,160).
					EndBulletCam();
					StatsAnimalNameText.text = AnimalNameElephant;
					StatsDistanceText.pixelOffset = new UnityEngine.Vector2(184, 260);
					StatsMetresText.pixelOffset = new UnityEngine.Vector2(186, 230);
					StatsSetUp();
					// The stats model's material starts fully transparent, at alpha 0.
					statsColor = StatsElephantMaterial.color;
					statsColor.a = 0;
					StatsElephantMaterial.color = statsColor;
					// Slots 0 and 2 each activate their own stats model; slots 1 and 3 share the
					// regular elephant one.
					if (ElLoop == 0) {
						StatsNoTsElephantOb.active = true;
						StatsNoTsElephantBodyOb.active = true;
					}
					if (ElLoop == 2) {
						StatsBabyElephantOb.active = true;
						StatsBabyElephantBodyOb.active = true;
					}
					if (((ElLoop == 1) || (ElLoop == 3))) {
						StatsElephantOb.active = true;
						StatsElephantBodyOb.active = true;
					}
				}
				// Corpse fade: while the elephant is dead, its object is still active and
				// StatsElephantOb is hidden, alpha drops by 0.01 per call. From 1 it reaches about
				// 0 after 100 calls and is not lowered once it is at or below 0. Only
				// StatsElephantOb is checked, not the two other elephant stats models.
				if ((((ElephantDead[ElLoop]) && (ElephantObj[ElLoop].active)) && (!StatsElephantOb.active))) {
					if (ElephantFadeDead[ElLoop] > 0) {
						ElephantFadeDead[ElLoop] = (ElephantFadeDead[ElLoop] - 0.01f);
					}
					fadeColor = FadeElephantMaterial[ElLoop].color;
					fadeColor.a = ElephantFadeDead[ElLoop];
					FadeElephantMaterial[ElLoop].color = fadeColor;
				}
				// Respawn: a positive path time in this label brings the slot back at that time.
				// Every elephant mailbox is cleared first, so messages left from the previous life
				// are not replayed on the new one.
				MPRecieveNo = (int)UnityScript.Lang.UnityBuiltins.parseFloat(ElephantPathTimeText[ElLoop].text);
				if (MPRecieveNo > 0) {
					ElephantPathTimeText[ElLoop].text = "0";
					ElephantRndActivateText[ElLoop].text = "0";
					ElephantPathTimeText[ElLoop].text = "0";
					ElephantNearJeepText[ElLoop].text = "0";
					ElephantJunctionText[ElLoop].text = "0";
					ElephantRndStateText[ElLoop].text = "0";
					ElephantIdleText[ElLoop].text = "0";
					ElephantWalkText[ElLoop].text = "0";
					ElephantRunText[ElLoop].text = "0";
					ElephantDyingText[ElLoop].text = "0";
					// The Path state is fetched again from the path Animation before its time and
					// speed are set below.
					ElephantAniState[ElLoop] = ElephantPathAni[ElLoop]["Path"];
					ElephantHitCount[ElLoop] = 0;
					ElephantJunction[ElLoop] = false;
					ElephantJunTime[ElLoop] = 0;
					ElephantJuNewTime[ElLoop] = 0;
					ElephantPathTime[ElLoop] = 0;
					ElephantWalk[ElLoop] = false;
					ElephantRun[ElLoop] = false;
					ElephantIdle[ElLoop] = false;
					ElephantDying[ElLoop] = false;
					ElephantFadeDead[ElLoop] = 1;
					// Swaps the shared normal material back in place of the per-slot fade material
					// used during the death fade.
					ElephantRenderer[ElLoop].material = ElephantMaterial;
					ElephantFrameSpeed[ElLoop] = 1;
					ElephantObj[ElLoop].active = true;
					ElephantBodyObj[ElLoop].active = true;
					ElephantColObj[ElLoop].active = true;
					ElephantPathObj[ElLoop].active = true;
					// The shadow comes back only when LowGradeGame is off, matching the shadow
					// being dropped at death.
					if (!LowGradeGame) {
						ElephantShadowObj[ElLoop].active = true;
					}
					ElephantPathAni[ElLoop].enabled = true;
					ElephantDead[ElLoop] = false;
					// Example: label "212.6" gives 212, so the elephant starts walking again at
					// path time 212 at walk speed.
					ElephantPathTime[ElLoop] = MPRecieveNo;
					ElephantSpeed[ElLoop] = ElephantWalkSpeed;
					ElephantAniState[ElLoop].time = ElephantPathTime[ElLoop];
					ElephantAniState[ElLoop].speed = ElephantSpeed[ElLoop];
					ElephantAnimation[ElLoop].Play("ElephantWalk");
					ElephantWalk[ElLoop] = true;
				}
				ElLoop += 1;
			}
			// Rhinos follow the elephant steps over four slots, with a flat reward of 60 coins and
			// only five junction windows (97–100, 105–108, 137–140, 187–190, 231–234).
			for (int rhinoIndex = 0; rhinoIndex < 4; rhinoIndex++) {
				MPRecieveNo = UnityScript.Lang.UnityBuiltins.parseInt(RhinoDyingText[rhinoIndex].text);
				if (MPRecieveNo > 0) {
					RhinoDyingText[rhinoIndex].text = "0";
					RhinoAnimation[rhinoIndex].CrossFade("RhinoDie");
					RhinoDying[rhinoIndex] = true;
					// The rhino's own speed field is also zeroed here, along with the path clip's
					// speed.
					RhinoSpeed[rhinoIndex] = 0;
					RhinoAniState[rhinoIndex].speed = 0;
					RhinoPathAni[rhinoIndex].enabled = false;
					RhinoPathObj[rhinoIndex].active = false;
					if (rhinoIndex == 0) {
						StatsWeightText.text = AnimalRhino0KillWeight;
						CoinsEarned = 60;
					}
					if (rhinoIndex == 1) {
						StatsWeightText.text = AnimalRhino1KillWeight;
						CoinsEarned = 60;
					}
					if (rhinoIndex == 2) {
						StatsWeightText.text = AnimalRhino2KillWeight;
						CoinsEarned = 60;
					}
					if (rhinoIndex == 3) {
						StatsWeightText.text = AnimalRhino3KillWeight;
						CoinsEarned = 60;
					}
					MPCoinsUpdate();
					RhinoColObj[rhinoIndex].active = false;
					RhinoDieSound.Play();
				}
				if ((!RhinoDead[rhinoIndex]) && (!RhinoDying[rhinoIndex])) {
					RhinoPathTime[rhinoIndex] = RhinoAniState[rhinoIndex].time;
					if (!RhinoJunction[rhinoIndex]) {
						// A rhino path time outside all five windows never sets a junction flag,
						// so no jump label is read for it.
						if ((!(RhinoPathTime[rhinoIndex] <= 97)) && (!(RhinoPathTime[rhinoIndex] >= 100))) {
							RhinoJunction[rhinoIndex] = true;
							RhinoJunTime[rhinoIndex] = 100;
						}
						if ((!(RhinoPathTime[rhinoIndex] <= 105)) && (!(RhinoPathTime[rhinoIndex] >= 108))) {
							RhinoJunction[rhinoIndex] = true;
							RhinoJunTime[rhinoIndex] = 108;
						}
						if ((!(RhinoPathTime[rhinoIndex] <= 137)) && (!(RhinoPathTime[rhinoIndex] >= 140))) {
							RhinoJunction[rhinoIndex] = true;
							RhinoJunTime[rhinoIndex] = 140;
						}
						if ((!(RhinoPathTime[rhinoIndex] <= 187)) && (!(RhinoPathTime[rhinoIndex] >= 190))) {
							RhinoJunction[rhinoIndex] = true;
							RhinoJunTime[rhinoIndex] = 190;
						}
						if ((!(RhinoPathTime[rhinoIndex] <= 231)) && (!(RhinoPathTime[rhinoIndex] >= 234))) {
							RhinoJunction[rhinoIndex] = true;
							RhinoJunTime[rhinoIndex] = 234;
						}
					}
					if (RhinoJunction[rhinoIndex]) {
						MPRecieveNo = (int)UnityScript.Lang.UnityBuiltins.parseFloat(RhinoJunctionText[rhinoIndex].text);
						if (MPRecieveNo > 0) {
							if (!(RhinoPathTime[rhinoIndex] <= RhinoJunTime[rhinoIndex])) {
								RhinoJunctionText[rhinoIndex].text = "0";
								RhinoJuNewTime[rhinoIndex] = MPRecieveNo;
								// Same jump rule as the elephants'. Example: JunTime 190, path
								// time 190.4 and label "300" give a time of 300.4.
								RhinoAniState[rhinoIndex].time = RhinoJuNewTime[rhinoIndex] + ((RhinoPathTime[rhinoIndex] - RhinoJunTime[rhinoIndex]));
								RhinoJunction[rhinoIndex] = false;
							}
						}
					}
					// Rhino toggle: idle or running goes to walk, walking goes to idle. There is
					// no run-to-walk case of its own because run is folded into the first branch.
					MPRecieveNo = UnityScript.Lang.UnityBuiltins.parseInt(RhinoRndStateText[rhinoIndex].text);
					if (MPRecieveNo == 1) {
						RhinoRndStateText[rhinoIndex].text = "0";
						if ((RhinoIdle[rhinoIndex]) || (RhinoRun[rhinoIndex])) {
							RhinoAnimation[rhinoIndex].CrossFade("RhinoWalk");
							RhinoIdle[rhinoIndex] = false;
							RhinoRun[rhinoIndex] = false;
							RhinoWalk[rhinoIndex] = true;
							RhinoSpeed[rhinoIndex] = RhinoWalkSpeed;
						} else {
							if (RhinoWalk[rhinoIndex]) {
								RhinoAnimation[rhinoIndex].CrossFade("RhinoIdle");
								RhinoWalk[rhinoIndex] = false;
								RhinoIdle[rhinoIndex] = true;
								RhinoSpeed[rhinoIndex] = 0;
							}
						}
						RhinoAniState[rhinoIndex].speed = RhinoSpeed[rhinoIndex];
					}
					// Any positive value counts as a hit here, not only 1 as in the elephant
					// check.
					MPRecieveNo = UnityScript.Lang.UnityBuiltins.parseInt(RhinoWalkText[rhinoIndex].text);
					if (MPRecieveNo > 0) {
						RhinoWalkText[rhinoIndex].text = "0";
						RhinoHitCount[rhinoIndex] += 1;
						RhinoDieSound.Play();
						if (!RhinoRun[rhinoIndex]) {
							RhinoAnimation[rhinoIndex].CrossFade("RhinoRun");
							RhinoRun[rhinoIndex] = true;
							RhinoWalk[rhinoIndex] = false;
							RhinoIdle[rhinoIndex] = false;
							RhinoSpeed[rhinoIndex] = RhinoRunSpeed;
							RhinoAniState[rhinoIndex].speed = RhinoSpeed[rhinoIndex];
						}
					}
					// Run command: the rhino is forced to run whatever its state. The die sound
					// plays only if it is not already playing.
					MPRecieveNo = UnityScript.Lang.UnityBuiltins.parseInt(RhinoRunText[rhinoIndex].text);
					if (MPRecieveNo > 0) {
						RhinoRunText[rhinoIndex].text = "0";
						RhinoAnimation[rhinoIndex].CrossFade("RhinoRun");
						RhinoRun[rhinoIndex] = true;
						RhinoWalk[rhinoIndex] = false;
						RhinoIdle[rhinoIndex] = false;
						RhinoSpeed[rhinoIndex] = RhinoRunSpeed;
						RhinoAniState[rhinoIndex].speed = RhinoSpeed[rhinoIndex];
						if (!RhinoDieSound.isPlaying) {
							RhinoDieSound.Play();
						}
					}
				}
				// Same death finish as the elephants'; the single StatsRhinoOb model is used for
				// every slot.
				if ((((!RhinoDead[rhinoIndex]) && (RhinoDying[rhinoIndex])) && (!RhinoAnimation[rhinoIndex].isPlaying))) {
					RhinoDead[rhinoIndex] = true;
					RhinoDying[rhinoIndex] = false;
					RhinoShadowObj[rhinoIndex].active = false;
					RhinoRenderer[rhinoIndex].material = FadeRhinoMaterial[rhinoIndex];
					RhinoFadeDead[rhinoIndex] = 1;
					if (!MPIdidKill) {
						return;
					}
					EndBulletCam();
					StatsAnimalNameText.text = AnimalNameRhino;
					StatsDistanceText.pixelOffset = new UnityEngine.Vector2(184, 260);
					StatsMetresText.pixelOffset = new UnityEngine.Vector2(186, 230);
					StatsSetUp();
					statsColor = StatsRhinoMaterial.color;
					statsColor.a = 0;
					StatsRhinoMaterial.color = statsColor;
					StatsRhinoOb.active = true;
					StatsRhinoBodyOb.active = true;
				}
				// The fade pauses while StatsRhinoOb is shown and then drops 0.01 per call, as
				// with elephants.
				if ((((RhinoDead[rhinoIndex]) && (RhinoObj[rhinoIndex].active)) && (!StatsRhinoOb.active))) {
					if (RhinoFadeDead[rhinoIndex] > 0) {
						RhinoFadeDead[rhinoIndex] = (RhinoFadeDead[rhinoIndex] - 0.01f);
					}
					fadeColor = FadeRhinoMaterial[rhinoIndex].color;
					fadeColor.a = RhinoFadeDead[rhinoIndex];
					FadeRhinoMaterial[rhinoIndex].color = fadeColor;
				}
				// Respawn also clears RhinoJunTimeText. It leaves any rhino near-jeep label alone
				// and has no frame-speed reset.
				MPRecieveNo = (int)UnityScript.Lang.UnityBuiltins.parseFloat(RhinoPathTimeText[rhinoIndex].text);
				if (MPRecieveNo > 0) {
					RhinoPathTimeText[rhinoIndex].text = "0";
					RhinoRndActivateText[rhinoIndex].text = "0";
					RhinoPathTimeText[rhinoIndex].text = "0";
					RhinoJunTimeText[rhinoIndex].text = "0";
					RhinoJunctionText[rhinoIndex].text = "0";
					RhinoRndStateText[rhinoIndex].text = "0";
					RhinoIdleText[rhinoIndex].text = "0";
					RhinoWalkText[rhinoIndex].text = "0";
					RhinoRunText[rhinoIndex].text = "0";
					RhinoDyingText[rhinoIndex].text = "0";
					RhinoAniState[rhinoIndex] = RhinoPathAni[rhinoIndex]["Path"];
					RhinoHitCount[rhinoIndex] = 0;
					RhinoJunction[rhinoIndex] = false;
					RhinoJunTime[rhinoIndex] = 0;
					RhinoJuNewTime[rhinoIndex] = 0;
					RhinoPathTime[rhinoIndex] = 0;
					RhinoWalk[rhinoIndex] = false;
					RhinoRun[rhinoIndex] = false;
					RhinoIdle[rhinoIndex] = false;
					RhinoDying[rhinoIndex] = false;
					RhinoFadeDead[rhinoIndex] = 1;
					RhinoRenderer[rhinoIndex].material = RhinoMaterial;
					RhinoObj[rhinoIndex].active = true;
					RhinoBodyObj[rhinoIndex].active = true;
					RhinoColObj[rhinoIndex].active = true;
					RhinoPathObj[rhinoIndex].active = true;
					if (!LowGradeGame) {
						RhinoShadowObj[rhinoIndex].active = true;
					}
					RhinoPathAni[rhinoIndex].enabled = true;
					RhinoDead[rhinoIndex] = false;
					RhinoPathTime[rhinoIndex] = MPRecieveNo;
					RhinoSpeed[rhinoIndex] = RhinoWalkSpeed;
					RhinoAniState[rhinoIndex].time = RhinoPathTime[rhinoIndex];
					RhinoAniState[rhinoIndex].speed = RhinoSpeed[rhinoIndex];
					RhinoAnimation[rhinoIndex].Play("RhinoWalk");
					RhinoWalk[rhinoIndex] = true;
				}
			}
			// Giraffes use the elephant's window list except for 368–369 in place of 366–369. They
			// also set Fast, Slow and FrameSpeed flags alongside each gait change.
			GfLoop = 0;
			while (GfLoop < 4) {
				MPRecieveNo = UnityScript.Lang.UnityBuiltins.parseInt(GiraffeDyingText[GfLoop].text);
				if (MPRecieveNo > 0) {
					GiraffeDyingText[GfLoop].text = "0";
					GiraffeAnimation[GfLoop].CrossFade("GiraffeDie");
					GiraffeDying[GfLoop] = true;
					GiraffeAniState[GfLoop].speed = 0;
					GiraffePathAni[GfLoop].enabled = false;
					GiraffePathObj[GfLoop].active = false;
					if (GfLoop == 0) {
						StatsWeightText.text = AnimalGiraffe0KillWeight;
						// Every giraffe slot sets CoinsEarned to 50; only the weight text differs
						// between slots.
						CoinsEarned = 50;
					}
					if (GfLoop == 1) {
						StatsWeightText.text = AnimalGiraffe1KillWeight;
						CoinsEarned = 50;
					}
					if (GfLoop == 2) {
						StatsWeightText.text = AnimalGiraffe2KillWeight;
						CoinsEarned = 50;
					}
					if (GfLoop == 3) {
						StatsWeightText.text = AnimalGiraffe3KillWeight;
						CoinsEarned = 50;
					}
					MPCoinsUpdate();
					GiraffeColObj[GfLoop].active = false;
					GiraffeDieSound.Play();
				}
				if ((!GiraffeDead[GfLoop]) && (!GiraffeDying[GfLoop])) {
					GiraffePathTime[GfLoop] = GiraffeAniState[GfLoop].time;
					if (!GiraffeJunction[GfLoop]) {
						if ((!(GiraffePathTime[GfLoop] <= 39)) && (!(GiraffePathTime[GfLoop] >= 42))) {
							GiraffeJunction[GfLoop] = true;
							GiraffeJunTime[GfLoop] = 42;
						}
						if ((!(GiraffePathTime[GfLoop] <= 47)) && (!(GiraffePathTime[GfLoop] >= 50))) {
							GiraffeJunction[GfLoop] = true;
							GiraffeJunTime[GfLoop] = 50;
						}
						if ((!(GiraffePathTime[GfLoop] <= 57)) && (!(GiraffePathTime[GfLoop] >= 60))) {
							GiraffeJunction[GfLoop] = true;
							GiraffeJunTime[GfLoop] = 60;
						}
						if ((!(GiraffePathTime[GfLoop] <= 67)) && (!(GiraffePathTime[GfLoop] >= 70))) {
							GiraffeJunction[GfLoop] = true;
							GiraffeJunTime[GfLoop] = 70;
						}
						if ((!(GiraffePathTime[GfLoop] <= 89)) && (!(GiraffePathTime[GfLoop] >= 92))) {
							GiraffeJunction[GfLoop] = true;
							GiraffeJunTime[GfLoop] = 92;
						}
						if ((!(GiraffePathTime[GfLoop] <= 97)) && (!(GiraffePathTime[GfLoop] >= 100))) {
							GiraffeJunction[GfLoop] = true;
							GiraffeJunTime[GfLoop] = 100;
						}
						if ((!(GiraffePathTime[GfLoop] <= 105)) && (!(GiraffePathTime[GfLoop] >= 108))) {
							GiraffeJunction[GfLoop] = true;
							GiraffeJunTime[GfLoop] = 108;
						}
						if ((!(GiraffePathTime[GfLoop] <= 137)) && (!(GiraffePathTime[GfLoop] >= 140))) {
							GiraffeJunction[GfLoop] = true;
							GiraffeJunTime[GfLoop] = 140;
						}
						if ((!(GiraffePathTime[GfLoop] <= 150)) && (!(GiraffePathTime[GfLoop] >= 153))) {
							GiraffeJunction[GfLoop] = true;
							GiraffeJunTime[GfLoop] = 153;
						}
						if ((!(GiraffePathTime[GfLoop] <= 187)) && (!(GiraffePathTime[GfLoop] >= 190))) {
							GiraffeJunction[GfLoop] = true;
							GiraffeJunTime[GfLoop] = 190;
						}
						if ((!(GiraffePathTime[GfLoop] <= 231)) && (!(GiraffePathTime[GfLoop] >= 234))) {
							GiraffeJunction[GfLoop] = true;
							GiraffeJunTime[GfLoop] = 234;
						}
						if ((!(GiraffePathTime[GfLoop] <= 252)) && (!(GiraffePathTime[GfLoop] >= 255))) {
							GiraffeJunction[GfLoop] = true;
							GiraffeJunTime[GfLoop] = 255;
						}
						if ((!(GiraffePathTime[GfLoop] <= 265)) && (!(GiraffePathTime[GfLoop] >= 268))) {
							GiraffeJunction[GfLoop] = true;
							GiraffeJunTime[GfLoop] = 268;
						}
						if ((!(GiraffePathTime[GfLoop] <= 273)) && (!(GiraffePathTime[GfLoop] >= 276))) {
							GiraffeJunction[GfLoop] = true;
							GiraffeJunTime[GfLoop] = 276;
						}
						if ((!(GiraffePathTime[GfLoop] <= 293)) && (!(GiraffePathTime[GfLoop] >= 296))) {
							GiraffeJunction[GfLoop] = true;
							GiraffeJunTime[GfLoop] = 296;
						}
						if ((!(GiraffePathTime[GfLoop] <= 297)) && (!(GiraffePathTime[GfLoop] >= 300))) {
							GiraffeJunction[GfLoop] = true;
							GiraffeJunTime[GfLoop] = 300;
						}
						if ((!(GiraffePathTime[GfLoop] <= 319)) && (!(GiraffePathTime[GfLoop] >= 322))) {
							GiraffeJunction[GfLoop] = true;
							GiraffeJunTime[GfLoop] = 322;
						}
						if ((!(GiraffePathTime[GfLoop] <= 333)) && (!(GiraffePathTime[GfLoop] >= 336))) {
							GiraffeJunction[GfLoop] = true;
							GiraffeJunTime[GfLoop] = 336;
						}
						if ((!(GiraffePathTime[GfLoop] <= 350)) && (!(GiraffePathTime[GfLoop] >= 353))) {
							GiraffeJunction[GfLoop] = true;
							GiraffeJunTime[GfLoop] = 353;
						}
						if ((!(GiraffePathTime[GfLoop] <= 355)) && (!(GiraffePathTime[GfLoop] >= 358))) {
							GiraffeJunction[GfLoop] = true;
							GiraffeJunTime[GfLoop] = 358;
						}
						if ((!(GiraffePathTime[GfLoop] <= 363)) && (!(GiraffePathTime[GfLoop] >= 366))) {
							GiraffeJunction[GfLoop] = true;
							GiraffeJunTime[GfLoop] = 366;
						}
						// This window is only one unit wide, 368 < t < 369, so a time between 366
						// and 368 sets no junction here.
						if ((!(GiraffePathTime[GfLoop] <= 368)) && (!(GiraffePathTime[GfLoop] >= 369))) {
							GiraffeJunction[GfLoop] = true;
							GiraffeJunTime[GfLoop] = 369;
						}
						if ((!(GiraffePathTime[GfLoop] <= 375)) && (!(GiraffePathTime[GfLoop] >= 378))) {
							GiraffeJunction[GfLoop] = true;
							GiraffeJunTime[GfLoop] = 378;
						}
						if ((!(GiraffePathTime[GfLoop] <= 399)) && (!(GiraffePathTime[GfLoop] >= 402))) {
							GiraffeJunction[GfLoop] = true;
							GiraffeJunTime[GfLoop] = 402;
						}
					}
					if (GiraffeJunction[GfLoop]) {
						MPRecieveNo = (int)UnityScript.Lang.UnityBuiltins.parseFloat(GiraffeJunctionText[GfLoop].text);
						if (MPRecieveNo > 0) {
							if (!(GiraffePathTime[GfLoop] <= GiraffeJunTime[GfLoop])) {
								GiraffeJunctionText[GfLoop].text = "0";
								GiraffeJuNewTime[GfLoop] = MPRecieveNo;
								// Jump uses the giraffe's own JunTime and label, as with the other
								// herds.
								GiraffeAniState[GfLoop].time = GiraffeJuNewTime[GfLoop] + ((GiraffePathTime[GfLoop] - GiraffeJunTime[GfLoop]));
								GiraffeJunction[GfLoop] = false;
							}
						}
					}
					// Near-jeep message: the giraffe runs with Fast set, Slow cleared and
					// GiraffeFrameSpeed 1. The die sound is reused and played only if silent.
					MPRecieveNo = UnityScript.Lang.UnityBuiltins.parseInt(GiraffeNearJeepText[GfLoop].text);
					if (MPRecieveNo == 1) {
						GiraffeNearJeepText[GfLoop].text = "0";
						GiraffeAnimation[GfLoop].CrossFade("GiraffeRun");
						GiraffeFast[GfLoop] = true;
						GiraffeSlow[GfLoop] = false;
						GiraffeRun[GfLoop] = true;
						GiraffeWalk[GfLoop] = false;
						GiraffeIdle[GfLoop] = false;
						GiraffeSpeed[GfLoop] = GiraffeRunSpeed;
						GiraffeAniState[GfLoop].speed = GiraffeSpeed[GfLoop];
						GiraffeFrameSpeed[GfLoop] = 1;
						if (!GiraffeDieSound.isPlaying) {
							GiraffeDieSound.Play();
						}
					}
					// Giraffe toggle: idle or running goes to walk, walking goes to idle, and the
					// resulting speed is written to the path clip.
					MPRecieveNo = UnityScript.Lang.UnityBuiltins.parseInt(GiraffeRndStateText[GfLoop].text);
					if (MPRecieveNo == 1) {
						GiraffeRndStateText[GfLoop].text = "0";
						if ((GiraffeIdle[GfLoop]) || (GiraffeRun[GfLoop])) {
							GiraffeAnimation[GfLoop].CrossFade("GiraffeWalk");
							GiraffeIdle[GfLoop] = false;
							GiraffeRun[GfLoop] = false;
							GiraffeWalk[GfLoop] = true;
							GiraffeSpeed[GfLoop] = GiraffeWalkSpeed;
						} else {
							if (GiraffeWalk[GfLoop]) {
								GiraffeAnimation[GfLoop].CrossFade("GiraffeIdle");
								GiraffeWalk[GfLoop] = false;
								GiraffeIdle[GfLoop] = true;
								GiraffeSpeed[GfLoop] = 0;
							}
						}
						GiraffeAniState[GfLoop].speed = GiraffeSpeed[GfLoop];
					}
					// Any positive value is a hit. The hit count rises and the sound plays on
					// every hit. A non-running giraffe is switched to run, and in this path
					// GiraffeFrameSpeed is set to 0, unlike the 1 set by the near-jeep message.
					MPRecieveNo = UnityScript.Lang.UnityBuiltins.parseInt(GiraffeWalkText[GfLoop].text);
					if (MPRecieveNo > 0) {
						GiraffeWalkText[GfLoop].text = "0";
						GiraffeHitCount[GfLoop] += 1;
						GiraffeDieSound.Play();
						if (!GiraffeRun[GfLoop]) {
							GiraffeAnimation[GfLoop].CrossFade("GiraffeRun");
							GiraffeFast[GfLoop] = true;
							GiraffeSlow[GfLoop] = false;
							GiraffeRun[GfLoop] = true;
							GiraffeWalk[GfLoop] = false;
							GiraffeIdle[GfLoop] = false;
							GiraffeSpeed[GfLoop] = GiraffeRunSpeed;
							GiraffeAniState[GfLoop].speed = GiraffeSpeed[GfLoop];
							GiraffeFrameSpeed[GfLoop] = 0;
						}
					}
				}
				// Giraffe death finish uses the lower stats text offsets and the single
				// StatsGiraffeOb model.
				if ((((!GiraffeDead[GfLoop]) && (GiraffeDying[GfLoop])) && (!GiraffeAnimation[GfLoop].isPlaying))) {
					GiraffeDead[GfLoop] = true;
					GiraffeDying[GfLoop] = false;
					GiraffeShadowObj[GfLoop].active = false;
					GiraffeRenderer[GfLoop].material = FadeGiraffeMaterial[GfLoop];
					GiraffeFadeDead[GfLoop] = 1;
					if (!MPIdidKill) {
						return;
					}
					EndBulletCam();
					StatsAnimalNameText.text = AnimalNameGiraffe;
					StatsDistanceText.pixelOffset = new UnityEngine.Vector2(184, 190);
					StatsMetresText.pixelOffset = new UnityEngine.Vector2(186, 160);
					StatsSetUp();
					statsColor = StatsGiraffeMaterial.color;
					statsColor.a = 0;
					StatsGiraffeMaterial.color = statsColor;
					StatsGiraffeOb.active = true;
					StatsGiraffeBodyOb.active = true;
				}
				// Fade holds while StatsGiraffeOb is active, then alpha falls 0.01 per call toward
				// 0.
				if ((((GiraffeDead[GfLoop]) && (GiraffeObj[GfLoop].active)) && (!StatsGiraffeOb.active))) {
					if (GiraffeFadeDead[GfLoop] > 0) {
						GiraffeFadeDead[GfLoop] = (GiraffeFadeDead[GfLoop] - 0.01f);
					}
					fadeColor = FadeGiraffeMaterial[GfLoop].color;
					fadeColor.a = GiraffeFadeDead[GfLoop];
					FadeGiraffeMaterial[GfLoop].color = fadeColor;
				}
				// Respawn also clears DecideTime and Chased and the Fast and Slow flags. It sets
				// the GiraffeRun clip's speed from the reset FrameSpeed, 1, so a run later starts
				// at normal clip speed.
				MPRecieveNo = (int)UnityScript.Lang.UnityBuiltins.parseFloat(GiraffePathTimeText[GfLoop].text);
				if (MPRecieveNo > 0) {
					GiraffePathTimeText[GfLoop].text = "0";
					GiraffeRndActivateText[GfLoop].text = "0";
					GiraffePathTimeText[GfLoop].text = "0";
					GiraffeNearJeepText[GfLoop].text = "0";
					GiraffeJunctionText[GfLoop].text = "0";
					GiraffeRndStateText[GfLoop].text = "0";
					GiraffeIdleText[GfLoop].text = "0";
					GiraffeWalkText[GfLoop].text = "0";
					GiraffeRunText[GfLoop].text = "0";
					GiraffeDyingText[GfLoop].text = "0";
					GiraffeAniState[GfLoop] = GiraffePathAni[GfLoop]["Path"];
					GiraffeHitCount[GfLoop] = 0;
					GiraffeJunction[GfLoop] = false;
					GiraffeJunTime[GfLoop] = 0;
					GiraffeJuNewTime[GfLoop] = 0;
					GiraffePathTime[GfLoop] = 0;
					GiraffeFast[GfLoop] = false;
					GiraffeSlow[GfLoop] = false;
					GiraffeDecideTime[GfLoop] = 0;
					GiraffeChased[GfLoop] = false;
					GiraffeWalk[GfLoop] = false;
					GiraffeRun[GfLoop] = false;
					GiraffeIdle[GfLoop] = false;
					GiraffeDying[GfLoop] = false;
					GiraffeFadeDead[GfLoop] = 1;
					GiraffeRenderer[GfLoop].material = GiraffeMaterial;
					GiraffeFrameSpeed[GfLoop] = 1;
					GiraffeAnimation[GfLoop]["GiraffeRun"].speed = GiraffeFrameSpeed[GfLoop];
					GiraffeObj[GfLoop].active = true;
					GiraffeBodyObj[GfLoop].active = true;
					GiraffeColObj[GfLoop].active = true;
					GiraffePathObj[GfLoop].active = true;
					if (!LowGradeGame) {
						GiraffeShadowObj[GfLoop].active = true;
					}
					GiraffePathAni[GfLoop].enabled = true;
					GiraffeDead[GfLoop] = false;
					GiraffePathTime[GfLoop] = MPRecieveNo;
					GiraffeSpeed[GfLoop] = GiraffeWalkSpeed;
					GiraffeAniState[GfLoop].time = GiraffePathTime[GfLoop];
					GiraffeAniState[GfLoop].speed = GiraffeSpeed[GfLoop];
					GiraffeAnimation[GfLoop].Play("GiraffeWalk");
					GiraffeWalk[GfLoop] = true;
				}
				GfLoop += 1;
			}
			// Lionesses cover five slots. Area1Lioness marks slots that are only released by the
			// run command and skip normal path tracking.
			for (int lionessIndex = 0; lionessIndex < 5; lionessIndex++) {
				MPRecieveNo = UnityScript.Lang.UnityBuiltins.parseInt(LionessDyingText[lionessIndex].text);
				if (MPRecieveNo > 0) {
					LionessDyingText[lionessIndex].text = "0";
					LionessAnimation[lionessIndex].CrossFade("LionessDie");
					LionessDying[lionessIndex] = true;
					LionessAniState[lionessIndex].speed = 0;
					LionessPathAni[lionessIndex].enabled = false;
					LionessPathObj[lionessIndex].active = false;
					if (lionessIndex == 0) {
						StatsWeightText.text = AnimalLioness0KillWeight;
						// Lioness rewards for slots 0 to 4: 25, 20, 40, 30 and 25.
						CoinsEarned = 25;
					}
					if (lionessIndex == 1) {
						StatsWeightText.text = AnimalLioness1KillWeight;
						CoinsEarned = 20;
					}
					if (lionessIndex == 2) {
						StatsWeightText.text = AnimalLioness2KillWeight;
						CoinsEarned = 40;
					}
					if (lionessIndex == 3) {
						StatsWeightText.text = AnimalLioness3KillWeight;
						CoinsEarned = 30;
					}
					if (lionessIndex == 4) {
						StatsWeightText.text = AnimalLioness4KillWeight;
						CoinsEarned = 25;
					}
					MPCoinsUpdate();
					LionessColObj[lionessIndex].active = false;
					LionDieSound.Play();
				}
				// Dead, dying and Area1 lionesses skip path tracking, junctions, near-jeep and
				// toggle handling. For Area1 ones only the run command below can reach them.
				if (((!LionessDead[lionessIndex]) && (!LionessDying[lionessIndex]) && (!Area1Lioness[lionessIndex]))) {
					LionessPathTime[lionessIndex] = LionessAniState[lionessIndex].time;
					if (!LionessJunction[lionessIndex]) {
						if ((!(LionessPathTime[lionessIndex] <= 39)) && (!(LionessPathTime[lionessIndex] >= 42))) {
							LionessJunction[lionessIndex] = true;
							LionessJunTime[lionessIndex] = 42;
						}
						if ((!(LionessPathTime[lionessIndex] <= 47)) && (!(LionessPathTime[lionessIndex] >= 50))) {
							LionessJunction[lionessIndex] = true;
							LionessJunTime[lionessIndex] = 50;
						}
						if ((!(LionessPathTime[lionessIndex] <= 57)) && (!(LionessPathTime[lionessIndex] >= 60))) {
							LionessJunction[lionessIndex] = true;
							LionessJunTime[lionessIndex] = 60;
						}
						if ((!(LionessPathTime[lionessIndex] <= 67)) && (!(LionessPathTime[lionessIndex] >= 70))) {
							LionessJunction[lionessIndex] = true;
							LionessJunTime[lionessIndex] = 70;
						}
						if ((!(LionessPathTime[lionessIndex] <= 89)) && (!(LionessPathTime[lionessIndex] >= 92))) {
							LionessJunction[lionessIndex] = true;
							LionessJunTime[lionessIndex] = 92;
						}
						if ((!(LionessPathTime[lionessIndex] <= 97)) && (!(LionessPathTime[lionessIndex] >= 100))) {
							LionessJunction[lionessIndex] = true;
							LionessJunTime[lionessIndex] = 100;
						}
						if ((!(LionessPathTime[lionessIndex] <= 105)) && (!(LionessPathTime[lionessIndex] >= 108))) {
							LionessJunction[lionessIndex] = true;
							LionessJunTime[lionessIndex] = 108;
						}
						if ((!(LionessPathTime[lionessIndex] <= 137)) && (!(LionessPathTime[lionessIndex] >= 140))) {
							LionessJunction[lionessIndex] = true;
							LionessJunTime[lionessIndex] = 140;
						}
						if ((!(LionessPathTime[lionessIndex] <= 143)) && (!(LionessPathTime[lionessIndex] >= 146))) {
							LionessJunction[lionessIndex] = true;
							LionessJunTime[lionessIndex] = 146;
						}
						if ((!(LionessPathTime[lionessIndex] <= 150)) && (!(LionessPathTime[lionessIndex] >= 153))) {
							LionessJunction[lionessIndex] = true;
							LionessJunTime[lionessIndex] = 153;
						}
						if ((!(LionessPathTime[lionessIndex] <= 187)) && (!(LionessPathTime[lionessIndex] >= 190))) {
							LionessJunction[lionessIndex] = true;
							LionessJunTime[lionessIndex] = 190;
						}
						if ((!(LionessPathTime[lionessIndex] <= 231)) && (!(LionessPathTime[lionessIndex] >= 234))) {
							LionessJunction[lionessIndex] = true;
							LionessJunTime[lionessIndex] = 234;
						}
						if ((!(LionessPathTime[lionessIndex] <= 252)) && (!(LionessPathTime[lionessIndex] >= 255))) {
							LionessJunction[lionessIndex] = true;
							LionessJunTime[lionessIndex] = 255;
						}
						if ((!(LionessPathTime[lionessIndex] <= 265)) && (!(LionessPathTime[lionessIndex] >= 268))) {
							LionessJunction[lionessIndex] = true;
							LionessJunTime[lionessIndex] = 268;
						}
						if ((!(LionessPathTime[lionessIndex] <= 273)) && (!(LionessPathTime[lionessIndex] >= 276))) {
							LionessJunction[lionessIndex] = true;
							LionessJunTime[lionessIndex] = 276;
						}
						if ((!(LionessPathTime[lionessIndex] <= 293)) && (!(LionessPathTime[lionessIndex] >= 296))) {
							LionessJunction[lionessIndex] = true;
							LionessJunTime[lionessIndex] = 296;
						}
						if ((!(LionessPathTime[lionessIndex] <= 297)) && (!(LionessPathTime[lionessIndex] >= 300))) {
							LionessJunction[lionessIndex] = true;
							LionessJunTime[lionessIndex] = 300;
						}
						if ((!(LionessPathTime[lionessIndex] <= 319)) && (!(LionessPathTime[lionessIndex] >= 322))) {
							LionessJunction[lionessIndex] = true;
							LionessJunTime[lionessIndex] = 322;
						}
						if ((!(LionessPathTime[lionessIndex] <= 333)) && (!(LionessPathTime[lionessIndex] >= 336))) {
							LionessJunction[lionessIndex] = true;
							LionessJunTime[lionessIndex] = 336;
						}
						if ((!(LionessPathTime[lionessIndex] <= 350)) && (!(LionessPathTime[lionessIndex] >= 353))) {
							LionessJunction[lionessIndex] = true;
							LionessJunTime[lionessIndex] = 353;
						}
						if ((!(LionessPathTime[lionessIndex] <= 355)) && (!(LionessPathTime[lionessIndex] >= 358))) {
							LionessJunction[lionessIndex] = true;
							LionessJunTime[lionessIndex] = 358;
						}
						if ((!(LionessPathTime[lionessIndex] <= 363)) && (!(LionessPathTime[lionessIndex] >= 366))) {
							LionessJunction[lionessIndex] = true;
							LionessJunTime[lionessIndex] = 366;
						}
						// Window 367 < t < 369 is two units wide. A time between 366 and 367 falls
						// in neither this window nor 363–366.
						if ((!(LionessPathTime[lionessIndex] <= 367)) && (!(LionessPathTime[lionessIndex] >= 369))) {
							LionessJunction[lionessIndex] = true;
							LionessJunTime[lionessIndex] = 369;
						}
						if ((!(LionessPathTime[lionessIndex] <= 375)) && (!(LionessPathTime[lionessIndex] >= 378))) {
							LionessJunction[lionessIndex] = true;
							LionessJunTime[lionessIndex] = 378;
						}
						if ((!(LionessPathTime[lionessIndex] <= 399)) && (!(LionessPathTime[lionessIndex] >= 402))) {
							LionessJunction[lionessIndex] = true;
							LionessJunTime[lionessIndex] = 402;
						}
						// From 453 onward the windows are not listed in rising order. None of them
						// overlap, so at most one can match a given time and the order of the
						// tests does not change the result.
						if ((!(LionessPathTime[lionessIndex] <= 537)) && (!(LionessPathTime[lionessIndex] >= 540))) {
							LionessJunction[lionessIndex] = true;
							LionessJunTime[lionessIndex] = 540;
						}
						if ((!(LionessPathTime[lionessIndex] <= 491)) && (!(LionessPathTime[lionessIndex] >= 494))) {
							LionessJunction[lionessIndex] = true;
							LionessJunTime[lionessIndex] = 494;
						}
						if ((!(LionessPathTime[lionessIndex] <= 575)) && (!(LionessPathTime[lionessIndex] >= 578))) {
							LionessJunction[lionessIndex] = true;
							LionessJunTime[lionessIndex] = 578;
						}
						if ((!(LionessPathTime[lionessIndex] <= 519)) && (!(LionessPathTime[lionessIndex] >= 522))) {
							LionessJunction[lionessIndex] = true;
							LionessJunTime[lionessIndex] = 522;
						}
						if ((!(LionessPathTime[lionessIndex] <= 601)) && (!(LionessPathTime[lionessIndex] >= 604))) {
							LionessJunction[lionessIndex] = true;
							LionessJunTime[lionessIndex] = 604;
						}
						if ((!(LionessPathTime[lionessIndex] <= 453)) && (!(LionessPathTime[lionessIndex] >= 456))) {
							LionessJunction[lionessIndex] = true;
							LionessJunTime[lionessIndex] = 456;
						}
						if ((!(LionessPathTime[lionessIndex] <= 629)) && (!(LionessPathTime[lionessIndex] >= 632))) {
							LionessJunction[lionessIndex] = true;
							LionessJunTime[lionessIndex] = 632;
						}
						// The windows 453–456 and 456–458 meet at 456; exactly 456 matches
						// neither.
						if ((!(LionessPathTime[lionessIndex] <= 456)) && (!(LionessPathTime[lionessIndex] >= 458))) {
							LionessJunction[lionessIndex] = true;
							LionessJunTime[lionessIndex] = 458;
						}
						if ((!(LionessPathTime[lionessIndex] <= 657)) && (!(LionessPathTime[lionessIndex] >= 660))) {
							LionessJunction[lionessIndex] = true;
							LionessJunTime[lionessIndex] = 660;
						}
					}
					if (LionessJunction[lionessIndex]) {
						MPRecieveNo = (int)UnityScript.Lang.UnityBuiltins.parseFloat(LionessJunctionText[lionessIndex].text);
						if (MPRecieveNo > 0) {
							if (!(LionessPathTime[lionessIndex] <= LionessJunTime[lionessIndex])) {
								LionessJunctionText[lionessIndex].text = "0";
								LionessJuNewTime[lionessIndex] = MPRecieveNo;
								// Example: JunTime 540, path time 540.6 and label "601" give a
								// time of 601.6.
								LionessAniState[lionessIndex].time = LionessJuNewTime[lionessIndex] + ((LionessPathTime[lionessIndex] - LionessJunTime[lionessIndex]));
								LionessJunction[lionessIndex] = false;
							}
						}
					}
					// Near-jeep message: the lioness runs with Fast set and FrameSpeed 0.
					// LionDieSound is reused and started only if silent.
					MPRecieveNo = UnityScript.Lang.UnityBuiltins.parseInt(LionessNearJeepText[lionessIndex].text);
					if (MPRecieveNo == 1) {
						LionessNearJeepText[lionessIndex].text = "0";
						LionessAnimation[lionessIndex].CrossFade("LionessRun");
						LionessRun[lionessIndex] = true;
						LionessWalk[lionessIndex] = false;
						LionessIdle[lionessIndex] = false;
						LionessFast[lionessIndex] = true;
						LionessSlow[lionessIndex] = false;
						LionessSpeed[lionessIndex] = LionessRunSpeed;
						LionessAniState[lionessIndex].speed = LionessSpeed[lionessIndex];
						LionessFrameSpeed[lionessIndex] = 0;
						if (!LionDieSound.isPlaying) {
							LionDieSound.Play();
						}
					}
					// Lioness toggle: idle or running goes to walk. A walking lioness checks
					// LionessIdleText next.
					MPRecieveNo = UnityScript.Lang.UnityBuiltins.parseInt(LionessRndStateText[lionessIndex].text);
					if (MPRecieveNo == 1) {
						LionessRndStateText[lionessIndex].text = "0";
						if ((LionessIdle[lionessIndex]) || (LionessRun[lionessIndex])) {
							LionessAnimation[lionessIndex].CrossFade("LionessWalk");
							LionessIdle[lionessIndex] = false;
							LionessRun[lionessIndex] = false;
							LionessWalk[lionessIndex] = true;
							LionessSpeed[lionessIndex] = LionessWalkSpeed;
						} else {
							if (LionessWalk[lionessIndex]) {
								// With LionessIdleText at 1, a walking lioness breaks into a run
								// instead of stopping, and that label is cleared. With any other
								// value she goes idle at speed 0.
								MPRecieveNo = UnityScript.Lang.UnityBuiltins.parseInt(LionessIdleText[lionessIndex].text);
								if (MPRecieveNo == 1) {
									LionessIdleText[lionessIndex].text = "0";
									LionessAnimation[lionessIndex].CrossFade("LionessRun");
									LionessRun[lionessIndex] = true;
									LionessWalk[lionessIndex] = false;
									LionessFast[lionessIndex] = true;
									LionessSlow[lionessIndex] = false;
									LionessSpeed[lionessIndex] = LionessRunSpeed;
									LionessFrameSpeed[lionessIndex] = 0;
								} else {
									LionessAnimation[lionessIndex].CrossFade("LionessIdle");
									LionessWalk[lionessIndex] = false;
									LionessIdle[lionessIndex] = true;
									LionessSpeed[lionessIndex] = 0;
								}
							}
						}
						// The speed chosen by whichever branch ran is written to the path clip
						// once.
						LionessAniState[lionessIndex].speed = LionessSpeed[lionessIndex];
					}
				}
				// The run command applies to every live lioness, including Area1 ones skipped
				// above.
				if (((!LionessDead[lionessIndex]) && (!LionessDying[lionessIndex]))) {
					MPRecieveNo = UnityScript.Lang.UnityBuiltins.parseInt(LionessRunText[lionessIndex].text);
					if (MPRecieveNo > 0) {
						LionessRunText[lionessIndex].text = "0";
						LionessAnimation[lionessIndex].CrossFade("LionessRun");
						LionessRun[lionessIndex] = true;
						LionessWalk[lionessIndex] = false;
						LionessIdle[lionessIndex] = false;
						LionessFast[lionessIndex] = true;
						LionessSlow[lionessIndex] = false;
						// For an Area1 lioness, the command releases each Area1 lioness among
						// slots 0 to 3 together. They get fixed speeds of 1.4, 1.2, 1.1 and 1.1
						// and have their Area1Idle flags cleared. Slot 4 is outside these four
						// checks, so an Area1 slot 4 gets no new speed from this branch.
						if (Area1Lioness[lionessIndex]) {
							if (Area1Lioness[0]) {
								LionessSpeed[0] = 1.4f;
								LionessAniState[0].speed = LionessSpeed[0];
								Area1Idle[0] = false;
							}
							if (Area1Lioness[1]) {
								LionessSpeed[1] = 1.2f;
								LionessAniState[1].speed = LionessSpeed[1];
								Area1Idle[1] = false;
							}
							if (Area1Lioness[2]) {
								LionessSpeed[2] = 1.1f;
								LionessAniState[2].speed = LionessSpeed[2];
								Area1Idle[2] = false;
							}
							if (Area1Lioness[3]) {
								LionessSpeed[3] = 1.1f;
								LionessAniState[3].speed = LionessSpeed[3];
								Area1Idle[3] = false;
							}
						} else {
							// A non-Area1 lioness runs at LionessRunSpeed with FrameSpeed 0, as
							// with the near-jeep message.
							LionessSpeed[lionessIndex] = LionessRunSpeed;
							LionessAniState[lionessIndex].speed = LionessSpeed[lionessIndex];
							LionessFrameSpeed[lionessIndex] = 0;
						}
						if (!LionDieSound.isPlaying) {
							LionDieSound.Play();
						}
					}
				}
				// Lioness death finish: fade material, stats offsets (184,260)/(186,230) and
				// StatsLionessOb.
				if ((((!LionessDead[lionessIndex]) && (LionessDying[lionessIndex])) && (!LionessAnimation[lionessIndex].isPlaying))) {
					LionessDead[lionessIndex] = true;
					LionessDying[lionessIndex] = false;
					LionessShadowObj[lionessIndex].active = false;
					LionessRenderer[lionessIndex].material = FadeLionMaterial[lionessIndex];
					LionessFadeDead[lionessIndex] = 1;
					if (!MPIdidKill) {
						return;
					}
					EndBulletCam();
					StatsAnimalNameText.text = AnimalNameLioness;
					StatsDistanceText.pixelOffset = new UnityEngine.Vector2(184, 260);
					StatsMetresText.pixelOffset = new UnityEngine.Vector2(186, 230);
					StatsSetUp();
					statsColor = StatsLionessMaterial.color;
					statsColor.a = 0;
					StatsLionessMaterial.color = statsColor;
					StatsLionessOb.active = true;
					StatsLionessBodyOb.active = true;
				}
				// The corpse fade pauses while StatsLionessOb is active.
				if ((((LionessDead[lionessIndex]) && (LionessObj[lionessIndex].active)) && (!StatsLionessOb.active))) {
					if (LionessFadeDead[lionessIndex] > 0) {
						LionessFadeDead[lionessIndex] = (LionessFadeDead[lionessIndex] - 0.01f);
					}
					fadeColor = FadeLionMaterial[lionessIndex].color;
					fadeColor.a = LionessFadeDead[lionessIndex];
					FadeLionMaterial[lionessIndex].color = fadeColor;
				}
				// Respawn also clears Area1Lioness, so the slot returns to normal path tracking in
				// its new life. It resets the LionessRun clip speed to 1.
				MPRecieveNo = (int)UnityScript.Lang.UnityBuiltins.parseFloat(LionessPathTimeText[lionessIndex].text);
				if (MPRecieveNo > 0) {
					LionessPathTimeText[lionessIndex].text = "0";
					LionessRndActivateText[lionessIndex].text = "0";
					LionessPathTimeText[lionessIndex].text = "0";
					LionessNearJeepText[lionessIndex].text = "0";
					LionessJunctionText[lionessIndex].text = "0";
					LionessRndStateText[lionessIndex].text = "0";
					LionessIdleText[lionessIndex].text = "0";
					LionessWalkText[lionessIndex].text = "0";
					LionessRunText[lionessIndex].text = "0";
					LionessDyingText[lionessIndex].text = "0";
					LionessAniState[lionessIndex] = LionessPathAni[lionessIndex]["Path"];
					Area1Lioness[lionessIndex] = false;
					LionessJunction[lionessIndex] = false;
					LionessJunTime[lionessIndex] = 0;
					LionessJuNewTime[lionessIndex] = 0;
					LionessPathTime[lionessIndex] = 0;
					LionessFast[lionessIndex] = false;
					LionessSlow[lionessIndex] = false;
					LionessDecideTime[lionessIndex] = 0;
					LionessChased[lionessIndex] = false;
					LionessWalk[lionessIndex] = false;
					LionessRun[lionessIndex] = false;
					LionessIdle[lionessIndex] = false;
					LionessDying[lionessIndex] = false;
					LionessFadeDead[lionessIndex] = 1;
					LionessRenderer[lionessIndex].material = LionMaterial;
					LionessFrameSpeed[lionessIndex] = 1;
					LionessAnimation[lionessIndex]["LionessRun"].speed = LionessFrameSpeed[lionessIndex];
					LionessObj[lionessIndex].active = true;
					LionessBodyObj[lionessIndex].active = true;
					LionessColObj[lionessIndex].active = true;
					LionessPathObj[lionessIndex].active = true;
					if (!LowGradeGame) {
						LionessShadowObj[lionessIndex].active = true;
					}
					LionessPathAni[lionessIndex].enabled = true;
					LionessDead[lionessIndex] = false;
					LionessPathTime[lionessIndex] = MPRecieveNo;
					LionessSpeed[lionessIndex] = LionessWalkSpeed;
					LionessAniState[lionessIndex].time = LionessPathTime[lionessIndex];
					LionessAniState[lionessIndex].speed = LionessSpeed[lionessIndex];
					LionessAnimation[lionessIndex].Play("LionessWalk");
					LionessWalk[lionessIndex] = true;
				}
			}
			// Reedbuck use six slots and the lioness window list, except 368–369 in place of
			// 367–369. DeerDieSound serves all their death and alarm sounds.
			ReLoop = 0;
			while (ReLoop < 6) {
				MPRecieveNo = UnityScript.Lang.UnityBuiltins.parseInt(ReedBuckDyingText[ReLoop].text);
				if (MPRecieveNo > 0) {
					ReedBuckDyingText[ReLoop].text = "0";
					ReedBuckAnimation[ReLoop].CrossFade("ReedBuckDie");
					ReedBuckDying[ReLoop] = true;
					ReedBuckAniState[ReLoop].speed = 0;
					ReedBuckPathAni[ReLoop].enabled = false;
					ReedBuckPathObj[ReLoop].active = false;
					if (ReLoop == 0) {
						StatsWeightText.text = AnimalReedBuck0KillWeight;
						// Reedbuck rewards for slots 0 to 5: 30, 20, 30, 30, 20 and 40.
						CoinsEarned = 30;
					}
					if (ReLoop == 1) {
						StatsWeightText.text = AnimalReedBuck1KillWeight;
						CoinsEarned = 20;
					}
					if (ReLoop == 2) {
						StatsWeightText.text = AnimalReedBuck2KillWeight;
						CoinsEarned = 30;
					}
					if (ReLoop == 3) {
						StatsWeightText.text = AnimalReedBuck3KillWeight;
						CoinsEarned = 30;
					}
					if (ReLoop == 4) {
						StatsWeightText.text = AnimalReedBuck4KillWeight;
						CoinsEarned = 20;
					}
					if (ReLoop == 5) {
						StatsWeightText.text = AnimalReedBuck5KillWeight;
						CoinsEarned = 40;
					}
					MPCoinsUpdate();
					ReedBuckColObj[ReLoop].active = false;
					DeerDieSound.Play();
				}
				if ((!ReedBuckDead[ReLoop]) && (!ReedBuckDying[ReLoop])) {
					ReedBuckPathTime[ReLoop] = ReedBuckAniState[ReLoop].time;
					if (!ReedBuckJunction[ReLoop]) {
						if ((!(ReedBuckPathTime[ReLoop] <= 39)) && (!(ReedBuckPathTime[ReLoop] >= 42))) {
							ReedBuckJunction[ReLoop] = true;
							ReedBuckJunTime[ReLoop] = 42;
						}
						if ((!(ReedBuckPathTime[ReLoop] <= 47)) && (!(ReedBuckPathTime[ReLoop] >= 50))) {
							ReedBuckJunction[ReLoop] = true;
							ReedBuckJunTime[ReLoop] = 50;
						}
						if ((!(ReedBuckPathTime[ReLoop] <= 57)) && (!(ReedBuckPathTime[ReLoop] >= 60))) {
							ReedBuckJunction[ReLoop] = true;
							ReedBuckJunTime[ReLoop] = 60;
						}
						if ((!(ReedBuckPathTime[ReLoop] <= 67)) && (!(ReedBuckPathTime[ReLoop] >= 70))) {
							ReedBuckJunction[ReLoop] = true;
							ReedBuckJunTime[ReLoop] = 70;
						}
						if ((!(ReedBuckPathTime[ReLoop] <= 89)) && (!(ReedBuckPathTime[ReLoop] >= 92))) {
							ReedBuckJunction[ReLoop] = true;
							ReedBuckJunTime[ReLoop] = 92;
						}
						if ((!(ReedBuckPathTime[ReLoop] <= 97)) && (!(ReedBuckPathTime[ReLoop] >= 100))) {
							ReedBuckJunction[ReLoop] = true;
							ReedBuckJunTime[ReLoop] = 100;
						}
						if ((!(ReedBuckPathTime[ReLoop] <= 105)) && (!(ReedBuckPathTime[ReLoop] >= 108))) {
							ReedBuckJunction[ReLoop] = true;
							ReedBuckJunTime[ReLoop] = 108;
						}
						if ((!(ReedBuckPathTime[ReLoop] <= 137)) && (!(ReedBuckPathTime[ReLoop] >= 140))) {
							ReedBuckJunction[ReLoop] = true;
							ReedBuckJunTime[ReLoop] = 140;
						}
						if ((!(ReedBuckPathTime[ReLoop] <= 143)) && (!(ReedBuckPathTime[ReLoop] >= 146))) {
							ReedBuckJunction[ReLoop] = true;
							ReedBuckJunTime[ReLoop] = 146;
						}
						if ((!(ReedBuckPathTime[ReLoop] <= 150)) && (!(ReedBuckPathTime[ReLoop] >= 153))) {
							ReedBuckJunction[ReLoop] = true;
							ReedBuckJunTime[ReLoop] = 153;
						}
						if ((!(ReedBuckPathTime[ReLoop] <= 187)) && (!(ReedBuckPathTime[ReLoop] >= 190))) {
							ReedBuckJunction[ReLoop] = true;
							ReedBuckJunTime[ReLoop] = 190;
						}
						if ((!(ReedBuckPathTime[ReLoop] <= 231)) && (!(ReedBuckPathTime[ReLoop] >= 234))) {
							ReedBuckJunction[ReLoop] = true;
							ReedBuckJunTime[ReLoop] = 234;
						}
						if ((!(ReedBuckPathTime[ReLoop] <= 252)) && (!(ReedBuckPathTime[ReLoop] >= 255))) {
							ReedBuckJunction[ReLoop] = true;
							ReedBuckJunTime[ReLoop] = 255;
						}
						if ((!(ReedBuckPathTime[ReLoop] <= 265)) && (!(ReedBuckPathTime[ReLoop] >= 268))) {
							ReedBuckJunction[ReLoop] = true;
							ReedBuckJunTime[ReLoop] = 268;
						}
						if ((!(ReedBuckPathTime[ReLoop] <= 273)) && (!(ReedBuckPathTime[ReLoop] >= 276))) {
							ReedBuckJunction[ReLoop] = true;
							ReedBuckJunTime[ReLoop] = 276;
						}
						if ((!(ReedBuckPathTime[ReLoop] <= 293)) && (!(ReedBuckPathTime[ReLoop] >= 296))) {
							ReedBuckJunction[ReLoop] = true;
							ReedBuckJunTime[ReLoop] = 296;
						}
						if ((!(ReedBuckPathTime[ReLoop] <= 297)) && (!(ReedBuckPathTime[ReLoop] >= 300))) {
							ReedBuckJunction[ReLoop] = true;
							ReedBuckJunTime[ReLoop] = 300;
						}
						if ((!(ReedBuckPathTime[ReLoop] <= 319)) && (!(ReedBuckPathTime[ReLoop] >= 322))) {
							ReedBuckJunction[ReLoop] = true;
							ReedBuckJunTime[ReLoop] = 322;
						}
						if ((!(ReedBuckPathTime[ReLoop] <= 333)) && (!(ReedBuckPathTime[ReLoop] >= 336))) {
							ReedBuckJunction[ReLoop] = true;
							ReedBuckJunTime[ReLoop] = 336;
						}
						if ((!(ReedBuckPathTime[ReLoop] <= 350)) && (!(ReedBuckPathTime[ReLoop] >= 353))) {
							ReedBuckJunction[ReLoop] = true;
							ReedBuckJunTime[ReLoop] = 353;
						}
						if ((!(ReedBuckPathTime[ReLoop] <= 355)) && (!(ReedBuckPathTime[ReLoop] >= 358))) {
							ReedBuckJunction[ReLoop] = true;
							ReedBuckJunTime[ReLoop] = 358;
						}
						if ((!(ReedBuckPathTime[ReLoop] <= 363)) && (!(ReedBuckPathTime[ReLoop] >= 366))) {
							ReedBuckJunction[ReLoop] = true;
							ReedBuckJunTime[ReLoop] = 366;
						}
						// Only one unit wide; a time between 366 and 368 matches no window.
						if ((!(ReedBuckPathTime[ReLoop] <= 368)) && (!(ReedBuckPathTime[ReLoop] >= 369))) {
							ReedBuckJunction[ReLoop] = true;
							ReedBuckJunTime[ReLoop] = 369;
						}
						if ((!(ReedBuckPathTime[ReLoop] <= 375)) && (!(ReedBuckPathTime[ReLoop] >= 378))) {
							ReedBuckJunction[ReLoop] = true;
							ReedBuckJunTime[ReLoop] = 378;
						}
						if ((!(ReedBuckPathTime[ReLoop] <= 399)) && (!(ReedBuckPathTime[ReLoop] >= 402))) {
							ReedBuckJunction[ReLoop] = true;
							ReedBuckJunTime[ReLoop] = 402;
						}
						if ((!(ReedBuckPathTime[ReLoop] <= 537)) && (!(ReedBuckPathTime[ReLoop] >= 540))) {
							ReedBuckJunction[ReLoop] = true;
							ReedBuckJunTime[ReLoop] = 540;
						}
						if ((!(ReedBuckPathTime[ReLoop] <= 491)) && (!(ReedBuckPathTime[ReLoop] >= 494))) {
							ReedBuckJunction[ReLoop] = true;
							ReedBuckJunTime[ReLoop] = 494;
						}
						if ((!(ReedBuckPathTime[ReLoop] <= 575)) && (!(ReedBuckPathTime[ReLoop] >= 578))) {
							ReedBuckJunction[ReLoop] = true;
							ReedBuckJunTime[ReLoop] = 578;
						}
						if ((!(ReedBuckPathTime[ReLoop] <= 519)) && (!(ReedBuckPathTime[ReLoop] >= 522))) {
							ReedBuckJunction[ReLoop] = true;
							ReedBuckJunTime[ReLoop] = 522;
						}
						if ((!(ReedBuckPathTime[ReLoop] <= 601)) && (!(ReedBuckPathTime[ReLoop] >= 604))) {
							ReedBuckJunction[ReLoop] = true;
							ReedBuckJunTime[ReLoop] = 604;
						}
						if ((!(ReedBuckPathTime[ReLoop] <= 453)) && (!(ReedBuckPathTime[ReLoop] >= 456))) {
							ReedBuckJunction[ReLoop] = true;
							ReedBuckJunTime[ReLoop] = 456;
						}
						if ((!(ReedBuckPathTime[ReLoop] <= 629)) && (!(ReedBuckPathTime[ReLoop] >= 632))) {
							ReedBuckJunction[ReLoop] = true;
							ReedBuckJunTime[ReLoop] = 632;
						}
						if ((!(ReedBuckPathTime[ReLoop] <= 456)) && (!(ReedBuckPathTime[ReLoop] >= 458))) {
							ReedBuckJunction[ReLoop] = true;
							ReedBuckJunTime[ReLoop] = 458;
						}
						if ((!(ReedBuckPathTime[ReLoop] <= 657)) && (!(ReedBuckPathTime[ReLoop] >= 660))) {
							ReedBuckJunction[ReLoop] = true;
							ReedBuckJunTime[ReLoop] = 660;
						}
					}
					if (ReedBuckJunction[ReLoop]) {
						MPRecieveNo = (int)UnityScript.Lang.UnityBuiltins.parseFloat(ReedBuckJunctionText[ReLoop].text);
						if (MPRecieveNo > 0) {
							if (!(ReedBuckPathTime[ReLoop] <= ReedBuckJunTime[ReLoop])) {
								ReedBuckJunctionText[ReLoop].text = "0";
								ReedBuckJuNewTime[ReLoop] = MPRecieveNo;
								// Same jump rule: target plus overshoot past JunTime, with the
								// label cleared only when the jump is made.
								ReedBuckAniState[ReLoop].time = ReedBuckJuNewTime[ReLoop] + ((ReedBuckPathTime[ReLoop] - ReedBuckJunTime[ReLoop]));
								ReedBuckJunction[ReLoop] = false;
							}
						}
					}
					// Near-jeep message: the reedbuck runs with Fast set and FrameSpeed 0.
					MPRecieveNo = UnityScript.Lang.UnityBuiltins.parseInt(ReedBuckNearJeepText[ReLoop].text);
					if (MPRecieveNo == 1) {
						ReedBuckNearJeepText[ReLoop].text = "0";
						ReedBuckAnimation[ReLoop].CrossFade("ReedBuckRun");
						ReedBuckFast[ReLoop] = true;
						ReedBuckSlow[ReLoop] = false;
						ReedBuckRun[ReLoop] = true;
						ReedBuckWalk[ReLoop] = false;
						ReedBuckIdle[ReLoop] = false;
						ReedBuckSpeed[ReLoop] = ReedBuckRunSpeed;
						ReedBuckAniState[ReLoop].speed = ReedBuckSpeed[ReLoop];
						ReedBuckFrameSpeed[ReLoop] = 0;
						if (!DeerDieSound.isPlaying) {
							DeerDieSound.Play();
						}
					}
					// Reedbuck toggle: idle or running goes to walk. A walking reedbuck checks
					// ReedBuckWalkText next.
					MPRecieveNo = UnityScript.Lang.UnityBuiltins.parseInt(ReedBuckRndStateText[ReLoop].text);
					if (MPRecieveNo == 1) {
						ReedBuckRndStateText[ReLoop].text = "0";
						if ((ReedBuckIdle[ReLoop]) || (ReedBuckRun[ReLoop])) {
							ReedBuckAnimation[ReLoop].CrossFade("ReedBuckWalk");
							ReedBuckIdle[ReLoop] = false;
							ReedBuckRun[ReLoop] = false;
							ReedBuckWalk[ReLoop] = true;
							ReedBuckSpeed[ReLoop] = ReedBuckWalkSpeed;
						} else {
							if (ReedBuckWalk[ReLoop]) {
								// ReedBuckWalkText at 1 turns a toggled walking reedbuck into a
								// runner and clears that label. Any other value makes it idle at
								// speed 0.
								MPRecieveNo = UnityScript.Lang.UnityBuiltins.parseInt(ReedBuckWalkText[ReLoop].text);
								if (MPRecieveNo == 1) {
									ReedBuckWalkText[ReLoop].text = "0";
									ReedBuckAnimation[ReLoop].CrossFade("ReedBuckRun");
									ReedBuckFast[ReLoop] = true;
									ReedBuckSlow[ReLoop] = false;
									ReedBuckWalk[ReLoop] = false;
									ReedBuckRun[ReLoop] = true;
									ReedBuckSpeed[ReLoop] = ReedBuckRunSpeed;
									ReedBuckFrameSpeed[ReLoop] = 0;
								} else {
									ReedBuckAnimation[ReLoop].CrossFade("ReedBuckIdle");
									ReedBuckWalk[ReLoop] = false;
									ReedBuckIdle[ReLoop] = true;
									ReedBuckSpeed[ReLoop] = 0;
								}
							}
						}
						ReedBuckAniState[ReLoop].speed = ReedBuckSpeed[ReLoop];
					}
					// Run command with Fast set and FrameSpeed 0. The sound plays only if silent.
					MPRecieveNo = UnityScript.Lang.UnityBuiltins.parseInt(ReedBuckRunText[ReLoop].text);
					if (MPRecieveNo > 0) {
						ReedBuckRunText[ReLoop].text = "0";
						ReedBuckAnimation[ReLoop].CrossFade("ReedBuckRun");
						ReedBuckFast[ReLoop] = true;
						ReedBuckSlow[ReLoop] = false;
						ReedBuckRun[ReLoop] = true;
						ReedBuckWalk[ReLoop] = false;
						ReedBuckIdle[ReLoop] = false;
						ReedBuckSpeed[ReLoop] = ReedBuckRunSpeed;
						ReedBuckAniState[ReLoop].speed = ReedBuckSpeed[ReLoop];
						ReedBuckFrameSpeed[ReLoop] = 0;
						if (!DeerDieSound.isPlaying) {
							DeerDieSound.Play();
						}
					}
				}
				// Reedbuck death finish uses StatsReedBuckOb and the standard text offsets.
				if ((((!ReedBuckDead[ReLoop]) && (ReedBuckDying[ReLoop])) && (!ReedBuckAnimation[ReLoop].isPlaying))) {
					ReedBuckDead[ReLoop] = true;
					ReedBuckDying[ReLoop] = false;
					ReedBuckShadowObj[ReLoop].active = false;
					ReedBuckRenderer[ReLoop].material = FadeReedBuckMaterial[ReLoop];
					ReedBuckFadeDead[ReLoop] = 1;
					if (!MPIdidKill) {
						return;
					}
					EndBulletCam();
					StatsAnimalNameText.text = AnimalNameReedBuck;
					StatsDistanceText.pixelOffset = new UnityEngine.Vector2(184, 260);
					StatsMetresText.pixelOffset = new UnityEngine.Vector2(186, 230);
					StatsSetUp();
					statsColor = StatsReedBuckMaterial.color;
					statsColor.a = 0;
					StatsReedBuckMaterial.color = statsColor;
					StatsReedBuckOb.active = true;
					StatsReedBuckBodyOb.active = true;
				}
				// Fade holds while StatsReedBuckOb is shown.
				if ((((ReedBuckDead[ReLoop]) && (ReedBuckObj[ReLoop].active)) && (!StatsReedBuckOb.active))) {
					if (ReedBuckFadeDead[ReLoop] > 0) {
						ReedBuckFadeDead[ReLoop] = (ReedBuckFadeDead[ReLoop] - 0.01f);
					}
					fadeColor = FadeReedBuckMaterial[ReLoop].color;
					fadeColor.a = ReedBuckFadeDead[ReLoop];
					FadeReedBuckMaterial[ReLoop].color = fadeColor;
				}
				// Respawn restores the normal material and resets the ReedBuckRun clip speed to
				// FrameSpeed 1 before walking resumes at the received time.
				MPRecieveNo = (int)UnityScript.Lang.UnityBuiltins.parseFloat(ReedBuckPathTimeText[ReLoop].text);
				if (MPRecieveNo > 0) {
					ReedBuckPathTimeText[ReLoop].text = "0";
					ReedBuckRndActivateText[ReLoop].text = "0";
					ReedBuckPathTimeText[ReLoop].text = "0";
					ReedBuckNearJeepText[ReLoop].text = "0";
					ReedBuckJunctionText[ReLoop].text = "0";
					ReedBuckRndStateText[ReLoop].text = "0";
					ReedBuckIdleText[ReLoop].text = "0";
					ReedBuckWalkText[ReLoop].text = "0";
					ReedBuckRunText[ReLoop].text = "0";
					ReedBuckDyingText[ReLoop].text = "0";
					ReedBuckAniState[ReLoop] = ReedBuckPathAni[ReLoop]["Path"];
					ReedBuckJunction[ReLoop] = false;
					ReedBuckJunTime[ReLoop] = 0;
					ReedBuckJuNewTime[ReLoop] = 0;
					ReedBuckPathTime[ReLoop] = 0;
					ReedBuckFast[ReLoop] = false;
					ReedBuckSlow[ReLoop] = false;
					ReedBuckDecideTime[ReLoop] = 0;
					ReedBuckChased[ReLoop] = false;
					ReedBuckWalk[ReLoop] = false;
					ReedBuckRun[ReLoop] = false;
					ReedBuckIdle[ReLoop] = false;
					ReedBuckDying[ReLoop] = false;
					ReedBuckFadeDead[ReLoop] = 1;
					ReedBuckRenderer[ReLoop].material = ReedBuckMaterial;
					ReedBuckFrameSpeed[ReLoop] = 1;
					ReedBuckAnimation[ReLoop]["ReedBuckRun"].speed = ReedBuckFrameSpeed[ReLoop];
					ReedBuckObj[ReLoop].active = true;
					ReedBuckBodyObj[ReLoop].active = true;
					ReedBuckColObj[ReLoop].active = true;
					ReedBuckPathObj[ReLoop].active = true;
					if (!LowGradeGame) {
						ReedBuckShadowObj[ReLoop].active = true;
					}
					ReedBuckPathAni[ReLoop].enabled = true;
					ReedBuckDead[ReLoop] = false;
					ReedBuckPathTime[ReLoop] = MPRecieveNo;
					ReedBuckSpeed[ReLoop] = ReedBuckWalkSpeed;
					ReedBuckAniState[ReLoop].time = ReedBuckPathTime[ReLoop];
					ReedBuckAniState[ReLoop].speed = ReedBuckSpeed[ReLoop];
					ReedBuckAnimation[ReLoop].Play("ReedBuckWalk");
					ReedBuckWalk[ReLoop] = true;
				}
				ReLoop += 1;
			}
			// Zebras use nine slots. They have death, activation, re-entry, junction, toggle and
			// run messages here, but no weight text and no death finish, stats screen or corpse
			// fade in this method.
			ZeLoop = 0;
			while (ZeLoop < 9) {
				MPRecieveNo = UnityScript.Lang.UnityBuiltins.parseInt(ZebraDyingText[ZeLoop].text);
				if (MPRecieveNo > 0) {
					ZebraDyingText[ZeLoop].text = "0";
					ZebraAnimation[ZeLoop].CrossFade("ZebraDie");
					ZebraDying[ZeLoop] = true;
					ZebraDustObj[ZeLoop].active = false;
					ZebraAniState[ZeLoop].speed = 0;
					ZebraPathAni[ZeLoop].enabled = false;
					ZebraPathObj[ZeLoop].active = false;
					// Every zebra kill is worth 20 coins, and its dust object is switched off.
					CoinsEarned = 20;
					MPCoinsUpdate();
					ZebraColObj[ZeLoop].active = false;
					ZebraDieSound.Play();
				}
				// Fresh activation: the slot restarts on its path in the running state from a
				// fixed start time chosen by the left-start flag.
				MPRecieveNo = UnityScript.Lang.UnityBuiltins.parseInt(ZebraRndActivateText[ZeLoop].text);
				if (MPRecieveNo == 1) {
					ZebraRndActivateText[ZeLoop].text = "0";
					ZebraAniState[ZeLoop] = ZebraPathAni[ZeLoop]["Path"];
					// Only x and z of the local position are zeroed; y, the height, is kept.
					animalPosition = Zebra[ZeLoop].localPosition;
					animalPosition.x = 0;
					animalPosition.z = 0;
					Zebra[ZeLoop].localPosition = animalPosition;
					ZebraJunction[ZeLoop] = false;
					ZebraJunTime[ZeLoop] = 0;
					ZebraJuNewTime[ZeLoop] = 0;
					ZebraPathTime[ZeLoop] = 0;
					ZebraObj[ZeLoop].active = true;
					ZebraBodyObj[ZeLoop].active = true;
					ZebraColObj[ZeLoop].active = true;
					ZebraPathObj[ZeLoop].active = true;
					if (!LowGradeGame) {
						ZebraShadowObj[ZeLoop].active = true;
					}
					ZebraDead[ZeLoop] = false;
					ZebraDying[ZeLoop] = false;
					ZebraWalk[ZeLoop] = false;
					ZebraRun[ZeLoop] = true;
					ZebraIdle[ZeLoop] = false;
					ZebraFadeDead[ZeLoop] = 1;
					ZebraRenderer[ZeLoop].material = ZebraMaterial;
					ZebraFrameSpeed[ZeLoop] = 1;
					// LtStartText at 1 starts the zebra at path time 662; any other value starts
					// it at 746.
					MPRecieveNo = UnityScript.Lang.UnityBuiltins.parseInt(ZebraLtStartText[ZeLoop].text);
					if (MPRecieveNo == 1) {
						ZebraPathTime[ZeLoop] = 662;
					} else {
						ZebraPathTime[ZeLoop] = 746;
					}
					// rndNo is a field shared with the wildebeest code. Example: label "0.8" gives
					// 0.95; label "1.3" is kept as 1.3.
					rndNo = UnityScript.Lang.UnityBuiltins.parseFloat(ZebraSpeedText[ZeLoop].text);
					if (rndNo < 0.95f) {
						rndNo = minAnimalSpeed;
					}
					ZebraSpeed[ZeLoop] = rndNo;
					ZebraPathAni[ZeLoop].enabled = true;
					ZebraAniState[ZeLoop].time = ZebraPathTime[ZeLoop];
					ZebraAniState[ZeLoop].speed = ZebraSpeed[ZeLoop];
					// Wrap modes: idle ping-pongs, die plays once so isPlaying turns false when it
					// ends, and run and walk loop.
					ZebraAnimation[ZeLoop]["ZebraIdle"].wrapMode = UnityEngine.WrapMode.PingPong;
					ZebraAnimation[ZeLoop]["ZebraDie"].wrapMode = UnityEngine.WrapMode.Once;
					ZebraAnimation[ZeLoop]["ZebraRun"].wrapMode = UnityEngine.WrapMode.Loop;
					ZebraAnimation[ZeLoop]["ZebraWalk"].wrapMode = UnityEngine.WrapMode.Loop;
					// Random.Range with two int arguments returns a whole number from 2 to 13.
					// Each zebra's run clip therefore starts at a random whole-second phase.
					ZebraAnimation[ZeLoop]["ZebraRun"].time = UnityEngine.Random.Range(2, 14);
					ZebraAnimation[ZeLoop].Play("ZebraRun");
					ZebraRun[ZeLoop] = true;
				}
				// Re-entry: the slot comes back alongside the peer with OnOwn set, a dodge side
				// and the peer's path time. Unlike fresh activation, the Path state is not fetched
				// again.
				MPRecieveNo = UnityScript.Lang.UnityBuiltins.parseInt(ZebraRERndActivateText[ZeLoop].text);
				if (MPRecieveNo == 1) {
					ZebraRERndActivateText[ZeLoop].text = "0";
					ZebraOnOwn[ZeLoop] = true;
					animalPosition = Zebra[ZeLoop].localPosition;
					animalPosition.x = 0;
					animalPosition.z = 0;
					Zebra[ZeLoop].localPosition = animalPosition;
					// LtDodgeText at 1 makes the zebra dodge left; any other value clears the
					// flag.
					MPRecieveNo = UnityScript.Lang.UnityBuiltins.parseInt(ZebraLtDodgeText[ZeLoop].text);
					if (MPRecieveNo == 1) {
						ZebraLeftDodge[ZeLoop] = true;
					} else {
						ZebraLeftDodge[ZeLoop] = false;
					}
					ZebraJunction[ZeLoop] = false;
					ZebraJunTime[ZeLoop] = 0;
					ZebraJuNewTime[ZeLoop] = 0;
					ZebraPathTime[ZeLoop] = 0;
					ZebraObj[ZeLoop].active = true;
					ZebraBodyObj[ZeLoop].active = true;
					ZebraColObj[ZeLoop].active = true;
					ZebraPathObj[ZeLoop].active = true;
					if (!LowGradeGame) {
						ZebraShadowObj[ZeLoop].active = true;
					}
					ZebraDead[ZeLoop] = false;
					ZebraDying[ZeLoop] = false;
					ZebraWalk[ZeLoop] = false;
					ZebraIdle[ZeLoop] = false;
					ZebraFadeDead[ZeLoop] = 1;
					ZebraRenderer[ZeLoop].material = ZebraMaterial;
					ZebraFrameSpeed[ZeLoop] = 1;
					// The path time is cast to int, so "705.7" restarts the zebra at 705.
					MPRecieveNo = (int)UnityScript.Lang.UnityBuiltins.parseFloat(ZebraPathTimeText[ZeLoop].text);
					ZebraPathTime[ZeLoop] = MPRecieveNo;
					rndNo = UnityScript.Lang.UnityBuiltins.parseFloat(ZebraSpeedText[ZeLoop].text);
					if (rndNo < 0.95f) {
						rndNo = minAnimalSpeed;
					}
					ZebraSpeed[ZeLoop] = rndNo;
					ZebraPathAni[ZeLoop].enabled = true;
					ZebraAniState[ZeLoop].time = ZebraPathTime[ZeLoop];
					ZebraAniState[ZeLoop].speed = ZebraSpeed[ZeLoop];
					ZebraAnimation[ZeLoop]["ZebraIdle"].wrapMode = UnityEngine.WrapMode.PingPong;
					ZebraAnimation[ZeLoop]["ZebraDie"].wrapMode = UnityEngine.WrapMode.Once;
					ZebraAnimation[ZeLoop]["ZebraRun"].wrapMode = UnityEngine.WrapMode.Loop;
					ZebraAnimation[ZeLoop]["ZebraWalk"].wrapMode = UnityEngine.WrapMode.Loop;
					ZebraAnimation[ZeLoop]["ZebraRun"].time = UnityEngine.Random.Range(2, 14);
					ZebraAnimation[ZeLoop].Play("ZebraRun");
					ZebraRun[ZeLoop] = true;
				}
				// Live zebra tracking uses windows from 453–456 up to 749–752, with the same
				// open-window and jump rules as the other herds.
				if (((!ZebraDead[ZeLoop]) && (!ZebraDying[ZeLoop]))) {
					ZebraPathTime[ZeLoop] = ZebraAniState[ZeLoop].time;
					if (!ZebraJunction[ZeLoop]) {
						if ((!(ZebraPathTime[ZeLoop] <= 537)) && (!(ZebraPathTime[ZeLoop] >= 540))) {
							ZebraJunction[ZeLoop] = true;
							ZebraJunTime[ZeLoop] = 540;
						}
						if ((!(ZebraPathTime[ZeLoop] <= 491)) && (!(ZebraPathTime[ZeLoop] >= 494))) {
							ZebraJunction[ZeLoop] = true;
							ZebraJunTime[ZeLoop] = 494;
						}
						if ((!(ZebraPathTime[ZeLoop] <= 575)) && (!(ZebraPathTime[ZeLoop] >= 578))) {
							ZebraJunction[ZeLoop] = true;
							ZebraJunTime[ZeLoop] = 578;
						}
						if ((!(ZebraPathTime[ZeLoop] <= 519)) && (!(ZebraPathTime[ZeLoop] >= 522))) {
							ZebraJunction[ZeLoop] = true;
							ZebraJunTime[ZeLoop] = 522;
						}
						if ((!(ZebraPathTime[ZeLoop] <= 601)) && (!(ZebraPathTime[ZeLoop] >= 604))) {
							ZebraJunction[ZeLoop] = true;
							ZebraJunTime[ZeLoop] = 604;
						}
						if ((!(ZebraPathTime[ZeLoop] <= 453)) && (!(ZebraPathTime[ZeLoop] >= 456))) {
							ZebraJunction[ZeLoop] = true;
							ZebraJunTime[ZeLoop] = 456;
						}
						if ((!(ZebraPathTime[ZeLoop] <= 629)) && (!(ZebraPathTime[ZeLoop] >= 632))) {
							ZebraJunction[ZeLoop] = true;
							ZebraJunTime[ZeLoop] = 632;
						}
						if ((!(ZebraPathTime[ZeLoop] <= 456)) && (!(ZebraPathTime[ZeLoop] >= 458))) {
							ZebraJunction[ZeLoop] = true;
							ZebraJunTime[ZeLoop] = 458;
						}
						if ((!(ZebraPathTime[ZeLoop] <= 657)) && (!(ZebraPathTime[ZeLoop] >= 660))) {
							ZebraJunction[ZeLoop] = true;
							ZebraJunTime[ZeLoop] = 660;
						}
						// The two highest windows, 741–744 and 749–752, are near the start times
						// 746 and 662 set by activation.
						if ((!(ZebraPathTime[ZeLoop] <= 741)) && (!(ZebraPathTime[ZeLoop] >= 744))) {
							ZebraJunction[ZeLoop] = true;
							ZebraJunTime[ZeLoop] = 744;
						}
						if ((!(ZebraPathTime[ZeLoop] <= 749)) && (!(ZebraPathTime[ZeLoop] >= 752))) {
							ZebraJunction[ZeLoop] = true;
							ZebraJunTime[ZeLoop] = 752;
						}
					}
					if (ZebraJunction[ZeLoop]) {
						MPRecieveNo = (int)UnityScript.Lang.UnityBuiltins.parseFloat(ZebraJunctionText[ZeLoop].text);
						if (MPRecieveNo > 0) {
							if (!(ZebraPathTime[ZeLoop] <= ZebraJunTime[ZeLoop])) {
								ZebraJunctionText[ZeLoop].text = "0";
								ZebraJuNewTime[ZeLoop] = MPRecieveNo;
								ZebraAniState[ZeLoop].time = ZebraJuNewTime[ZeLoop] + ((ZebraPathTime[ZeLoop] - ZebraJunTime[ZeLoop]));
								ZebraJunction[ZeLoop] = false;
							}
						}
					}
					MPRecieveNo = UnityScript.Lang.UnityBuiltins.parseInt(ZebraRndStateText[ZeLoop].text);
					// Toggles count only while the path time is below 662. At or past 662 the
					// label is left at 1 and acted on once the time is below 662 again.
					if ((((!(ZebraPathTime[ZeLoop] >= 662)) && (MPRecieveNo == 1)))) {
						ZebraRndStateText[ZeLoop].text = "0";
						if (ZebraIdle[ZeLoop]) {
							ZebraAnimation[ZeLoop].CrossFade("ZebraWalk");
							ZebraIdle[ZeLoop] = false;
							ZebraWalk[ZeLoop] = true;
							ZebraSpeed[ZeLoop] = ZebraWalkSpeed;
						} else {
							if (ZebraWalk[ZeLoop]) {
								// With ZebraIdleText at 1, a toggled walking zebra runs at a
								// random float speed from 0.9 to 1.6 and the label is cleared.
								// With any other value it goes idle at speed 0.
								MPRecieveNo = UnityScript.Lang.UnityBuiltins.parseInt(ZebraIdleText[ZeLoop].text);
								if (MPRecieveNo == 1) {
									ZebraIdleText[ZeLoop].text = "0";
									ZebraAnimation[ZeLoop].CrossFade("ZebraRun");
									ZebraRun[ZeLoop] = true;
									ZebraWalk[ZeLoop] = false;
									ZebraSpeed[ZeLoop] = UnityEngine.Random.Range(0.9f, 1.6f);
								} else {
									ZebraAnimation[ZeLoop].CrossFade("ZebraIdle");
									ZebraWalk[ZeLoop] = false;
									ZebraIdle[ZeLoop] = true;
									ZebraSpeed[ZeLoop] = 0;
								}
							} else {
								// A running zebra that gets a toggle slows to walk at
								// ZebraWalkSpeed.
								if (ZebraRun[ZeLoop]) {
									ZebraAnimation[ZeLoop].CrossFade("ZebraWalk");
									ZebraRun[ZeLoop] = false;
									ZebraWalk[ZeLoop] = true;
									ZebraSpeed[ZeLoop] = ZebraWalkSpeed;
								}
							}
						}
						ZebraAniState[ZeLoop].speed = ZebraSpeed[ZeLoop];
					}
					// Run command: run at ZebraRunSpeed. The sound plays only if silent.
					MPRecieveNo = UnityScript.Lang.UnityBuiltins.parseInt(ZebraRunText[ZeLoop].text);
					if (MPRecieveNo > 0) {
						ZebraRunText[ZeLoop].text = "0";
						ZebraAnimation[ZeLoop].CrossFade("ZebraRun");
						ZebraRun[ZeLoop] = true;
						ZebraWalk[ZeLoop] = false;
						ZebraIdle[ZeLoop] = false;
						ZebraSpeed[ZeLoop] = ZebraRunSpeed;
						ZebraAniState[ZeLoop].speed = ZebraSpeed[ZeLoop];
						if (!ZebraDieSound.isPlaying) {
							ZebraDieSound.Play();
						}
					}
				}
				ZeLoop += 1;
			}
			// Wildebeest repeat the zebra steps over nine slots with a reward of 45. Their labels
			// are spelled Wildebeest and their state arrays and clips Wildebeast or WildeBeast, so
			// use each spelling as it stands.
			for (int wildebeestIndex = 0; wildebeestIndex < 9; wildebeestIndex++) {
				MPRecieveNo = UnityScript.Lang.UnityBuiltins.parseInt(WildebeestDyingText[wildebeestIndex].text);
				if (MPRecieveNo > 0) {
					WildebeestDyingText[wildebeestIndex].text = "0";
					WildebeastAnimation[wildebeestIndex].CrossFade("WildeBeastDie");
					WildebeastDying[wildebeestIndex] = true;
					WildebeastDustObj[wildebeestIndex].active = false;
					WildebeastAniState[wildebeestIndex].speed = 0;
					WildebeastPathAni[wildebeestIndex].enabled = false;
					WildebeastPathObj[wildebeestIndex].active = false;
					CoinsEarned = 45;
					MPCoinsUpdate();
					WildebeastColObj[wildebeestIndex].active = false;
					WildeBeastDieSound.Play();
				}
				MPRecieveNo = UnityScript.Lang.UnityBuiltins.parseInt(WildebeestRndActivateText[wildebeestIndex].text);
				// Fresh activation: the Path state is fetched again, x and z are zeroed, and the
				// start time is 662 or 746 from LtStartText.
				if (MPRecieveNo == 1) {
					WildebeestRndActivateText[wildebeestIndex].text = "0";
					WildebeastAniState[wildebeestIndex] = WildebeastPathAni[wildebeestIndex]["Path"];
					animalPosition = Wildebeast[wildebeestIndex].localPosition;
					animalPosition.x = 0;
					animalPosition.z = 0;
					Wildebeast[wildebeestIndex].localPosition = animalPosition;
					WildebeastJunction[wildebeestIndex] = false;
					WildebeastJunTime[wildebeestIndex] = 0;
					WildebeastJuNewTime[wildebeestIndex] = 0;
					WildebeastPathTime[wildebeestIndex] = 0;
					WildebeastWalk[wildebeestIndex] = false;
					WildebeastRun[wildebeestIndex] = true;
					WildebeastIdle[wildebeestIndex] = false;
					WildebeastFadeDead[wildebeestIndex] = 1;
					WildebeastRenderer[wildebeestIndex].material = WildeBeastMaterial;
					WildebeastFrameSpeed[wildebeestIndex] = 1;
					WildebeastObj[wildebeestIndex].active = true;
					WildebeastBodyObj[wildebeestIndex].active = true;
					WildebeastColObj[wildebeestIndex].active = true;
					WildebeastPathObj[wildebeestIndex].active = true;
					if (!LowGradeGame) {
						WildebeastShadowObj[wildebeestIndex].active = true;
					}
					WildebeastDead[wildebeestIndex] = false;
					WildebeastDying[wildebeestIndex] = false;
					MPRecieveNo = UnityScript.Lang.UnityBuiltins.parseInt(WildebeestLtStartText[wildebeestIndex].text);
					if (MPRecieveNo == 1) {
						WildebeastPathTime[wildebeestIndex] = 662;
					} else {
						WildebeastPathTime[wildebeestIndex] = 746;
					}
					// The floor is the same as for zebras: a speed below 0.95 becomes 0.95.
					rndNo = UnityScript.Lang.UnityBuiltins.parseFloat(WildebeestSpeedText[wildebeestIndex].text);
					if (rndNo < 0.95f) {
						rndNo = minAnimalSpeed;
					}
					WildebeastSpeed[wildebeestIndex] = rndNo;
					WildebeastPathAni[wildebeestIndex].enabled = true;
					WildebeastAniState[wildebeestIndex].time = WildebeastPathTime[wildebeestIndex];
					WildebeastAniState[wildebeestIndex].speed = WildebeastSpeed[wildebeestIndex];
					WildebeastAnimation[wildebeestIndex]["WildeBeastIdle"].wrapMode = UnityEngine.WrapMode.PingPong;
					WildebeastAnimation[wildebeestIndex]["WildeBeastDie"].wrapMode = UnityEngine.WrapMode.Once;
					WildebeastAnimation[wildebeestIndex]["WildeBeastRun"].wrapMode = UnityEngine.WrapMode.Loop;
					WildebeastAnimation[wildebeestIndex]["WildeBeastWalk"].wrapMode = UnityEngine.WrapMode.Loop;
					// An int-range random phase from 2 to 13 for the run clip, as for zebras.
					WildebeastAnimation[wildebeestIndex]["WildeBeastRun"].time = UnityEngine.Random.Range(2, 14);
					WildebeastAnimation[wildebeestIndex].Play("WildeBeastRun");
					WildebeastRun[wildebeestIndex] = true;
				}
				MPRecieveNo = UnityScript.Lang.UnityBuiltins.parseInt(WildebeestRERndActivateText[wildebeestIndex].text);
				// Re-entry takes the dodge side and a truncated path time from the peer, without
				// fetching the Path state again.
				if (MPRecieveNo == 1) {
					WildebeestRERndActivateText[wildebeestIndex].text = "0";
					WildebeastOnOwn[wildebeestIndex] = true;
					animalPosition = Wildebeast[wildebeestIndex].localPosition;
					animalPosition.x = 0;
					animalPosition.z = 0;
					Wildebeast[wildebeestIndex].localPosition = animalPosition;
					MPRecieveNo = UnityScript.Lang.UnityBuiltins.parseInt(WildebeestLtDodgeText[wildebeestIndex].text);
					if (MPRecieveNo == 1) {
						WildebeastLeftDodge[wildebeestIndex] = true;
					} else {
						WildebeastLeftDodge[wildebeestIndex] = false;
					}
					WildebeastJunction[wildebeestIndex] = false;
					WildebeastJunTime[wildebeestIndex] = 0;
					WildebeastJuNewTime[wildebeestIndex] = 0;
					WildebeastPathTime[wildebeestIndex] = 0;
					WildebeastWalk[wildebeestIndex] = false;
					WildebeastIdle[wildebeestIndex] = false;
					WildebeastFadeDead[wildebeestIndex] = 1;
					WildebeastRenderer[wildebeestIndex].material = WildeBeastMaterial;
					WildebeastFrameSpeed[wildebeestIndex] = 1;
					WildebeastObj[wildebeestIndex].active = true;
					WildebeastBodyObj[wildebeestIndex].active = true;
					WildebeastColObj[wildebeestIndex].active = true;
					WildebeastPathObj[wildebeestIndex].active = true;
					if (!LowGradeGame) {
						WildebeastShadowObj[wildebeestIndex].active = true;
					}
					WildebeastDead[wildebeestIndex] = false;
					WildebeastDying[wildebeestIndex] = false;
					MPRecieveNo = (int)UnityScript.Lang.UnityBuiltins.parseFloat(WildebeestPathTimeText[wildebeestIndex].text);
					WildebeastPathTime[wildebeestIndex] = MPRecieveNo;
					rndNo = UnityScript.Lang.UnityBuiltins.parseFloat(WildebeestSpeedText[wildebeestIndex].text);
					if (rndNo < 0.95f) {
						rndNo = minAnimalSpeed;
					}
					WildebeastSpeed[wildebeestIndex] = rndNo;
					WildebeastPathAni[wildebeestIndex].enabled = true;
					WildebeastAniState[wildebeestIndex].time = WildebeastPathTime[wildebeestIndex];
					WildebeastAniState[wildebeestIndex].speed = WildebeastSpeed[wildebeestIndex];
					WildebeastAnimation[wildebeestIndex]["WildeBeastIdle"].wrapMode = UnityEngine.WrapMode.PingPong;
					WildebeastAnimation[wildebeestIndex]["WildeBeastDie"].wrapMode = UnityEngine.WrapMode.Once;
					WildebeastAnimation[wildebeestIndex]["WildeBeastRun"].wrapMode = UnityEngine.WrapMode.Loop;
					WildebeastAnimation[wildebeestIndex]["WildeBeastWalk"].wrapMode = UnityEngine.WrapMode.Loop;
					WildebeastAnimation[wildebeestIndex]["WildeBeastRun"].time = UnityEngine.Random.Range(2, 14);
					WildebeastAnimation[wildebeestIndex].Play("WildeBeastRun");
					WildebeastRun[wildebeestIndex] = true;
				}
				// Live tracking and jumps use the zebra window list.
				if (((!WildebeastDead[wildebeestIndex]) && (!WildebeastDying[wildebeestIndex]))) {
					WildebeastPathTime[wildebeestIndex] = WildebeastAniState[wildebeestIndex].time;
					if (!WildebeastJunction[wildebeestIndex]) {
						if ((!(WildebeastPathTime[wildebeestIndex] <= 537)) && (!(WildebeastPathTime[wildebeestIndex] >= 540))) {
							WildebeastJunction[wildebeestIndex] = true;
							WildebeastJunTime[wildebeestIndex] = 540;
						}
						if ((!(WildebeastPathTime[wildebeestIndex] <= 491)) && (!(WildebeastPathTime[wildebeestIndex] >= 494))) {
							WildebeastJunction[wildebeestIndex] = true;
							WildebeastJunTime[wildebeestIndex] = 494;
						}
						if ((!(WildebeastPathTime[wildebeestIndex] <= 575)) && (!(WildebeastPathTime[wildebeestIndex] >= 578))) {
							WildebeastJunction[wildebeestIndex] = true;
							WildebeastJunTime[wildebeestIndex] = 578;
						}
						if ((!(WildebeastPathTime[wildebeestIndex] <= 519)) && (!(WildebeastPathTime[wildebeestIndex] >= 522))) {
							WildebeastJunction[wildebeestIndex] = true;
							WildebeastJunTime[wildebeestIndex] = 522;
						}
						if ((!(WildebeastPathTime[wildebeestIndex] <= 601)) && (!(WildebeastPathTime[wildebeestIndex] >= 604))) {
							WildebeastJunction[wildebeestIndex] = true;
							WildebeastJunTime[wildebeestIndex] = 604;
						}
						if ((!(WildebeastPathTime[wildebeestIndex] <= 453)) && (!(WildebeastPathTime[wildebeestIndex] >= 456))) {
							WildebeastJunction[wildebeestIndex] = true;
							WildebeastJunTime[wildebeestIndex] = 456;
						}
						if ((!(WildebeastPathTime[wildebeestIndex] <= 629)) && (!(WildebeastPathTime[wildebeestIndex] >= 632))) {
							WildebeastJunction[wildebeestIndex] = true;
							WildebeastJunTime[wildebeestIndex] = 632;
						}
						if ((!(WildebeastPathTime[wildebeestIndex] <= 456)) && (!(WildebeastPathTime[wildebeestIndex] >= 458))) {
							WildebeastJunction[wildebeestIndex] = true;
							WildebeastJunTime[wildebeestIndex] = 458;
						}
						if ((!(WildebeastPathTime[wildebeestIndex] <= 657)) && (!(WildebeastPathTime[wildebeestIndex] >= 660))) {
							WildebeastJunction[wildebeestIndex] = true;
							WildebeastJunTime[wildebeestIndex] = 660;
						}
						if ((!(WildebeastPathTime[wildebeestIndex] <= 741)) && (!(WildebeastPathTime[wildebeestIndex] >= 744))) {
							WildebeastJunction[wildebeestIndex] = true;
							WildebeastJunTime[wildebeestIndex] = 744;
						}
						if ((!(WildebeastPathTime[wildebeestIndex] <= 749)) && (!(WildebeastPathTime[wildebeestIndex] >= 752))) {
							WildebeastJunction[wildebeestIndex] = true;
							WildebeastJunTime[wildebeestIndex] = 752;
						}
					}
					if (WildebeastJunction[wildebeestIndex]) {
						MPRecieveNo = (int)UnityScript.Lang.UnityBuiltins.parseFloat(WildebeestJunctionText[wildebeestIndex].text);
						if (MPRecieveNo > 0) {
							if (!(WildebeastPathTime[wildebeestIndex] <= WildebeastJunTime[wildebeestIndex])) {
								WildebeestJunctionText[wildebeestIndex].text = "0";
								WildebeastJuNewTime[wildebeestIndex] = MPRecieveNo;
								WildebeastAniState[wildebeestIndex].time = WildebeastJuNewTime[wildebeestIndex] + ((WildebeastPathTime[wildebeestIndex] - WildebeastJunTime[wildebeestIndex]));
								WildebeastJunction[wildebeestIndex] = false;
							}
						}
					}
					MPRecieveNo = UnityScript.Lang.UnityBuiltins.parseInt(WildebeestRndStateText[wildebeestIndex].text);
					// Toggles count only below path time 662; a walk with WildebeestIdleText at 1
					// becomes a run at a random speed from 0.9 to 1.6.
					if ((((!(WildebeastPathTime[wildebeestIndex] >= 662)) && (MPRecieveNo == 1)))) {
						WildebeestRndStateText[wildebeestIndex].text = "0";
						if (WildebeastIdle[wildebeestIndex]) {
							WildebeastAnimation[wildebeestIndex].CrossFade("WildeBeastWalk");
							WildebeastIdle[wildebeestIndex] = false;
							WildebeastWalk[wildebeestIndex] = true;
							WildebeastSpeed[wildebeestIndex] = WildebeastWalkSpeed;
						} else {
							if (WildebeastWalk[wildebeestIndex]) {
								MPRecieveNo = UnityScript.Lang.UnityBuiltins.parseInt(WildebeestIdleText[wildebeestIndex].text);
								if (MPRecieveNo == 1) {
									WildebeestIdleText[wildebeestIndex].text = "0";
									WildebeastAnimation[wildebeestIndex].CrossFade("WildeBeastRun");
									WildebeastRun[wildebeestIndex] = true;
									WildebeastWalk[wildebeestIndex] = false;
									WildebeastSpeed[wildebeestIndex] = UnityEngine.Random.Range(0.9f, 1.6f);
								} else {
									WildebeastAnimation[wildebeestIndex].CrossFade("WildeBeastIdle");
									WildebeastWalk[wildebeestIndex] = false;
									WildebeastIdle[wildebeestIndex] = true;
									WildebeastSpeed[wildebeestIndex] = 0;
								}
							} else {
								if (WildebeastRun[wildebeestIndex]) {
									WildebeastAnimation[wildebeestIndex].CrossFade("WildeBeastWalk");
									WildebeastRun[wildebeestIndex] = false;
									WildebeastWalk[wildebeestIndex] = true;
									WildebeastSpeed[wildebeestIndex] = WildebeastWalkSpeed;
								}
							}
						}
						WildebeastAniState[wildebeestIndex].speed = WildebeastSpeed[wildebeestIndex];
					}
					// Run command at WildebeastRunSpeed, with the sound only if silent.
					MPRecieveNo = UnityScript.Lang.UnityBuiltins.parseInt(WildebeestRunText[wildebeestIndex].text);
					if (MPRecieveNo > 0) {
						WildebeestRunText[wildebeestIndex].text = "0";
						WildebeastAnimation[wildebeestIndex].CrossFade("WildeBeastRun");
						WildebeastRun[wildebeestIndex] = true;
						WildebeastWalk[wildebeestIndex] = false;
						WildebeastIdle[wildebeestIndex] = false;
						WildebeastSpeed[wildebeestIndex] = WildebeastRunSpeed;
						WildebeastAniState[wildebeestIndex].speed = WildebeastSpeed[wildebeestIndex];
						if (!WildeBeastDieSound.isPlaying) {
							WildeBeastDieSound.Play();
						}
					}
				}
			}
		}
		// Aim refresh, on every tenth call: read the peer's target angles and restart the easing
		// from the figure's actual current rotation.
		if (MPFrameDelay >= 10) {
			MPFrameDelay = 0;
			MPShooterNewXAngle = UnityScript.Lang.UnityBuiltins.parseFloat(ShooterXAngleText.text);
			MPShooterNewYAngle = UnityScript.Lang.UnityBuiltins.parseFloat(ShooterYAngleText.text);
			// The damping velocities are zeroed so the new easing does not carry speed from the
			// previous target.
			MPxVel = 0;
			MPyVel = 0;
			// The passenger moves the right-side figure and every other role moves the left-side
			// one.
			if (MPTypePassenger) {
				shooterAngles = MPRightmanBodyTransform.eulerAngles;
			} else {
				shooterAngles = MPLeftmanBodyTransform.eulerAngles;
			}
			// Euler y, the yaw, pairs with the X label, and Euler x, the pitch, pairs with the Y
			// label. Quaternion.Euler below takes them back in pitch, yaw, roll order with roll 0.
			MPShooterOldXAngle = shooterAngles.y;
			MPShooterOldYAngle = shooterAngles.x;
			// SmoothDampAngle with a 0.3 smoothing time eases along the shorter way round.
			// Example: from 350 to 10 it turns 20 degrees, not 340.
			MPXLerp = UnityEngine.Mathf.SmoothDampAngle(MPShooterOldXAngle, MPShooterNewXAngle, ref MPxVel, 0.3f);
			MPShooterOldXAngle = MPXLerp;
			MPYLerp = UnityEngine.Mathf.SmoothDampAngle(MPShooterOldYAngle, MPShooterNewYAngle, ref MPyVel, 0.3f);
			MPShooterOldYAngle = MPYLerp;
			shooterRotation = UnityEngine.Quaternion.Euler(MPShooterOldYAngle, MPShooterOldXAngle, 0);
			if (MPTypePassenger) {
				MPRightmanBodyTransform.rotation = shooterRotation;
			} else {
				MPLeftmanBodyTransform.rotation = shooterRotation;
			}
		} else {
			// On the other nine calls the easing continues from the stored angles, with velocities
			// carried through ref, and the transform is not read again.
			MPXLerp = UnityEngine.Mathf.SmoothDampAngle(MPShooterOldXAngle, MPShooterNewXAngle, ref MPxVel, 0.3f);
			MPShooterOldXAngle = MPXLerp;
			MPYLerp = UnityEngine.Mathf.SmoothDampAngle(MPShooterOldYAngle, MPShooterNewYAngle, ref MPyVel, 0.3f);
			MPShooterOldYAngle = MPYLerp;
			shooterRotation = UnityEngine.Quaternion.Euler(MPShooterOldYAngle, MPShooterOldXAngle, 0);
			if (MPTypePassenger) {
				MPRightmanBodyTransform.rotation = shooterRotation;
			} else {
				MPLeftmanBodyTransform.rotation = shooterRotation;
			}
		}
		// Deaths of the 41 monkeys are mirrored for both roles. Slots 0 and 1 use the first monkey
		// weight and pay 50 coins; every other slot pays 40.
		for (int monkeyIndex = 0; monkeyIndex < 41; monkeyIndex++) {
			MPRecieveNo = UnityScript.Lang.UnityBuiltins.parseInt(MonkeyDyingText[monkeyIndex].text);
			if (MPRecieveNo > 0) {
				MonkeyDyingText[monkeyIndex].text = "0";
				MonkeyAnimation[monkeyIndex].CrossFade("MonkeyDie");
				MonkeyDying[monkeyIndex] = true;
				if (((monkeyIndex == 0) || (monkeyIndex == 1))) {
					StatsWeightText.text = AnimalMonkey0KillWeight;
					CoinsEarned = 50;
				} else {
					StatsWeightText.text = AnimalMonkey1KillWeight;
					CoinsEarned = 40;
				}
				MPCoinsUpdate();
				// The monkey die sound's volume is set to full (1) before each play.
				MonkeyDieSound.volume = 1;
				MonkeyDieSound.Play();
			}
		}
		// Deaths of the 19 meerkats each pay 35 coins and switch off that meerkat's collider.
		for (int meerkatIndex = 0; meerkatIndex < 19; meerkatIndex++) {
			MPRecieveNo = UnityScript.Lang.UnityBuiltins.parseInt(MeerkatDyingText[meerkatIndex].text);
			if (MPRecieveNo > 0) {
				MeerkatDyingText[meerkatIndex].text = "0";
				MeerCatAnimation[meerkatIndex].CrossFade("MeerCatDie");
				MeerCatDying[meerkatIndex] = true;
				CoinsEarned = 35;
				MPCoinsUpdate();
				MeerCatColObj[meerkatIndex].active = false;
				MeerCatDieSound.Play();
			}
		}
		// Deaths of the 7 birds pay 80 coins each, with no collider change here.
		for (int birdIndex = 0; birdIndex < 7; birdIndex++) {
			MPRecieveNo = UnityScript.Lang.UnityBuiltins.parseInt(BirdDyingText[birdIndex].text);
			if (MPRecieveNo > 0) {
				BirdDyingText[birdIndex].text = "0";
				BirdAnimation[birdIndex].CrossFade("BirdDie");
				BirdDying[birdIndex] = true;
				CoinsEarned = 80;
				MPCoinsUpdate();
				DoveDieSound.Play();
			}
		}
		// A one-slot loop for the single crocodile, which pays 50 coins and loses its collider.
		for (int crocIndex = 0; crocIndex < 1; crocIndex++) {
			MPRecieveNo = UnityScript.Lang.UnityBuiltins.parseInt(CrocDyingText[crocIndex].text);
			if (MPRecieveNo > 0) {
				CrocDyingText[crocIndex].text = "0";
				CrocAnimation[crocIndex].CrossFade("CrocDie");
				CrocDying[crocIndex] = true;
				CoinsEarned = 50;
				MPCoinsUpdate();
				CrocColObj[crocIndex].active = false;
				CrocDieSound.Play();
			}
		}
		// Broken glass: panes 1 to 32 are shown (index 0 is not touched), the glass object
		// appears, the glass material starts at alpha 0, and JeepGlassBreaking is set.
		MPRecieveNo = UnityScript.Lang.UnityBuiltins.parseInt(BreakGlassText.text);
		if (MPRecieveNo > 0) {
			BreakGlassText.text = "0";
			iLoop = 1;
			while (iLoop < 33) {
				JeepGlassPaneObj[iLoop].active = true;
				iLoop += 1;
			}
			JeepGlassObj.active = true;
			UnityEngine.Color glassColor = JeepGlassMaterial.color;
			glassColor.a = 0;
			JeepGlassMaterial.color = glassColor;
			GlassSmashSound.Play();
			JeepGlassBreaking = true;
		}
		// Driver hit: the blood image is reset to alpha 0 at position (240,160) with size 64 by
		// 64, BloodAlpha and BloodWait start from 0, the death sound plays, and the bullet camera
		// ends.
		MPRecieveNo = UnityScript.Lang.UnityBuiltins.parseInt(ShootDriverText.text);
		if (MPRecieveNo > 0) {
			ShootDriverText.text = "0";
			BloodAlpha = 0;
			UnityEngine.Color bloodColor = BloodSplashImage.color;
			bloodColor.a = 0;
			BloodSplashImage.color = bloodColor;
			BloodSplash = true;
			UnityEngine.Rect bloodInset = BloodSplashImage.pixelInset;
			bloodInset.x = 240;
			bloodInset.y = 160;
			bloodInset.width = 64;
			bloodInset.height = 64;
			BloodSplashImage.pixelInset = bloodInset;
			BloodWait = 0;
			DriverDieSound.Play();
			EndBulletCam();
		}
		// Crossroads choice: any positive value turns the arrows off. A value of 1 picks left, 2
		// picks right, and any other positive value only hides the arrows.
		MPRecieveNo = UnityScript.Lang.UnityBuiltins.parseInt(ArrowsText.text);
		if (MPRecieveNo > 0) {
			ArrowsText.text = "0";
			ArrowsTurnOff();
			if (MPRecieveNo == 1) {
				iLoop = 1;
				while (iLoop < 9) {
					// Each of stages 1 to 8 that is set becomes a left-turn flag for that stage
					// and is then cleared. Stage 0 is never checked.
					if (JeepPathStage[iLoop]) {
						JeepCrossRoadsLeft[iLoop] = true;
						JeepPathStage[iLoop] = false;
					}
					iLoop += 1;
				}
			}
			if (MPRecieveNo == 2) {
				iLoop = 1;
				while (iLoop < 9) {
					// Same conversion for the right turn: each set stage from 1 to 8 gets its
					// right-turn flag and is cleared.
					if (JeepPathStage[iLoop]) {
						JeepCrossRoadsRight[iLoop] = true;
						JeepPathStage[iLoop] = false;
					}
					iLoop += 1;
				}
			}
		}
	}
}
