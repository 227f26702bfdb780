/*
 * Runs one update of every animal group in the safari scene: birds, monkeys, meerkats, elephants,
 * giraffes, lionesses, reedbuck, rhinos, one crocodile, zebras and wildebeest. Each group is a set
 * of parallel per-index arrays of flags, transforms, animations, materials and text fields. Path
 * animals read the time of their path animation, spot when it nears a junction, pick a destination
 * time and jump the clip there. They also switch between idle, walk and run on random rolls, on
 * camera or lioness proximity, and on numbers held in text fields. A death passes through dying,
 * dead with a stats panel for the killer, and a fade of a per-animal material, then ends in a
 * respawn or deactivation. A death completed while MPIdidKill is false returns from the whole
 * method at once, so every later animal waits for the next call.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

public partial class SafariMainLoop : MonoBehaviour
{
	/// <summary>
	/// Has no parameters and no result and works only through fields of SafariMainLoop. The
	/// counters ElLoop, GfLoop, LiLoop, RbLoop, RhLoop, ZeLoop and WiLoop are fields, not locals,
	/// so they keep their last value after the method ends. rndNo and MPRecieveNo are shared
	/// scratch fields, overwritten many times in one call. The order of groups matters because of
	/// the early returns: an animal later in the method is skipped for the whole call whenever an
	/// earlier one completes a death with MPIdidKill false.
	/// </summary>
	public virtual void AnimalBehaviourUpdate()
	{
		// Seven birds. After a fade, indices 0 to 5 respawn at a fresh random offset and speed,
		// and index 6 is reset to the world origin.
		for (int birdIndex = 0; birdIndex < 7; birdIndex++)
		{
			// Dying phase: a bird that is dying but not yet dead drifts backwards along its facing
			// direction on each call until its Animation stops playing.
			if (!this.BirdDead[birdIndex] && this.BirdDying[birdIndex])
			{
				// This is a fixed step per call, not scaled by frame time, so the drift speed
				// depends on the update rate. At 60 calls a second it comes to 0.9 units a second.
				this.Bird[birdIndex].position -= this.Bird[birdIndex].forward * 0.015f;
				// When the animation ends, the bird turns dead exactly once, because BirdDying is
				// cleared in the same step and the outer test then fails.
				if (!this.BirdAnimation[birdIndex].isPlaying)
				{
					this.BirdDead[birdIndex] = true;
					this.BirdDying[birdIndex] = false;
					// Swaps in this bird's entry of FadeDoveMaterial, whose colour alpha the fade
					// branch below lowers. BirdFadeDead starts that fade at 1. The shared
					// DoveMaterial goes back on once the fade ends.
					this.BirdRenderer[birdIndex].material = this.FadeDoveMaterial[birdIndex];
					this.BirdFadeDead[birdIndex] = 1;
					// Only when MPIdidKill is set does the stats panel appear. Otherwise the
					// method returns here, so the remaining birds and every later group are not
					// updated this call. The bird is already marked dead and carries the fade
					// material, so its fade can start on the next call.
					if (!this.MPIdidKill)
					{
						return;
					}
					// The bullet camera ends and the stats label takes the dove name. The distance
					// and metres labels go to base pixel offsets multiplied by TScreenX and
					// TScreenY. With both scales at 2, the distance label lands at (368, 520) and
					// the metres label at (372, 460).
					this.EndBulletCam();
					this.StatsAnimalNameText.text = this.AnimalNameDove;
					this.StatsDistanceText.pixelOffset = new Vector2(184f * this.TScreenX, 260f * this.TScreenY);
					this.StatsMetresText.pixelOffset = new Vector2(186f * this.TScreenX, 230f * this.TScreenY);
					// StatsSetUp runs after the labels are placed. The dove stats material's alpha
					// is then set to 0, so the stats model starts fully transparent when its two
					// objects are switched on.
					this.StatsSetUp();
					Color statsColor = this.StatsDoveMaterial.color;
					statsColor.a = 0f;
					this.StatsDoveMaterial.color = statsColor;
					this.StatsDoveOb.active = true;
					this.StatsDoveChildOb.active = true;
				}
			}
			// Fade phase: runs only while the bird object is active and StatsDoveOb is inactive.
			// On the killer's screen the fade therefore waits until that stats object is switched
			// off, which nothing in this method does.
			if (this.BirdDead[birdIndex] && this.BirdObj[birdIndex].active && !this.StatsDoveOb.active)
			{
				// The dead bird keeps drifting back while fading, at a slower 0.01 a call.
				this.Bird[birdIndex].position -= this.Bird[birdIndex].forward * 0.01f;
				// Alpha falls 0.01 a call, so from 1 the bird is fully clear after about 100
				// calls. The colour is read, changed and written back whole because Color is a
				// struct.
				this.BirdFadeDead[birdIndex] -= 0.01f;
				Color fadeColor = this.FadeDoveMaterial[birdIndex].color;
				fadeColor.a = this.BirdFadeDead[birdIndex];
				this.FadeDoveMaterial[birdIndex].color = fadeColor;
				// The test is not-greater-than-zero, so a value that float rounding leaves just
				// below zero still ends the fade.
				if (!(this.FadeDoveMaterial[birdIndex].color.a > 0f))
				{
					// Respawn: both flags clear, so neither the dying branch nor the fade branch
					// runs for this bird again until something sets BirdDying.
					this.BirdDead[birdIndex] = false;
					this.BirdDying[birdIndex] = false;
					this.BirdAnimation[birdIndex].Play("BirdFly");
					// Spawn values come from one of three sources. Passenger clients parse them
					// from text fields. A non-passenger multiplayer player rolls them and sends
					// them to all peers. A single-player game rolls them without sending. Bird 6
					// is handled after this split in every mode.
					if (this.MultiplayerGame)
					{
						// Passenger branch: nothing is rolled. Each bird from 0 to 5 reads its
						// start range from BirdStRangeText and its speed from BirdSpeedText.
						if (this.MPTypePassenger)
						{
							if (birdIndex == 0)
							{
								// Bird 0 is the only bird given an absolute position: the parsed
								// range becomes its z. A text of "150" puts it at z = 150 and
								// leaves x and y as they were.
								Vector3 position = this.Bird[0].position;
								position.z = UnityBuiltins.parseInt(this.BirdStRangeText[0].text);
								this.Bird[0].position = position;
								this.BirdSpeed[0] = UnityBuiltins.parseFloat(this.BirdSpeedText[0].text);
							}
							if (birdIndex == 1)
							{
								// Birds 1 to 5 are moved relative to where they already are, along
								// their right axis. Each respawn therefore adds the new offset to
								// the old position rather than replacing it.
								this.Bird[1].position += this.Bird[1].right * (float)UnityBuiltins.parseInt(this.BirdStRangeText[1].text);
								this.BirdSpeed[1] = UnityBuiltins.parseFloat(this.BirdSpeedText[1].text);
							}
							if (birdIndex == 2)
							{
								this.Bird[2].position += this.Bird[2].right * (float)UnityBuiltins.parseInt(this.BirdStRangeText[2].text);
								this.BirdSpeed[2] = UnityBuiltins.parseFloat(this.BirdSpeedText[2].text);
							}
							if (birdIndex == 3)
							{
								this.Bird[3].position += this.Bird[3].right * (float)UnityBuiltins.parseInt(this.BirdStRangeText[3].text);
								this.BirdSpeed[3] = UnityBuiltins.parseFloat(this.BirdSpeedText[3].text);
							}
							if (birdIndex == 4)
							{
								this.Bird[4].position += this.Bird[4].right * (float)UnityBuiltins.parseInt(this.BirdStRangeText[4].text);
								this.BirdSpeed[4] = UnityBuiltins.parseFloat(this.BirdSpeedText[4].text);
							}
							if (birdIndex == 5)
							{
								this.Bird[5].position += this.Bird[5].right * (float)UnityBuiltins.parseInt(this.BirdStRangeText[5].text);
								this.BirdSpeed[5] = UnityBuiltins.parseFloat(this.BirdSpeedText[5].text);
							}
						}
						else
						{
							// This branch runs for a multiplayer player who is not a passenger.
							// Each roll goes into rndNo, is applied locally, and that same value
							// is sent, so sender and receivers use one roll.
							if (birdIndex == 0)
							{
								// Random.Range with int arguments leaves out its upper bound, so
								// bird 0's z runs from 75 to 299. The float speed roll runs from
								// 0.05 to 0.13 inclusive. The two values are sent under
								// BirdStRange0 and BirdSpeed0.
								this.rndNo = UnityEngine.Random.Range(75, 300);
								Vector3 position = this.Bird[0].position;
								position.z = this.rndNo;
								this.Bird[0].position = position;
								GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", "BirdStRange0", this.rndNo.ToString(), true);
								this.rndNo = UnityEngine.Random.Range(0.05f, 0.13f);
								this.BirdSpeed[0] = this.rndNo;
								GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", "BirdSpeed0", this.rndNo.ToString(), true);
							}
							if (birdIndex == 1)
							{
								// Right-axis offsets by bird, upper bounds left out: bird 1 takes
								// 300 to 499, bird 2 250 to 449, bird 3 500 to 699, bird 4 230 to
								// 429 and bird 5 550 to 749. Every bird draws its speed from 0.05
								// to 0.13.
								this.rndNo = UnityEngine.Random.Range(300, 500);
								this.Bird[1].position += this.Bird[1].right * this.rndNo;
								GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", "BirdStRange1", this.rndNo.ToString(), true);
								this.rndNo = UnityEngine.Random.Range(0.05f, 0.13f);
								this.BirdSpeed[1] = this.rndNo;
								GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", "BirdSpeed1", this.rndNo.ToString(), true);
							}
							if (birdIndex == 2)
							{
								this.rndNo = UnityEngine.Random.Range(250, 450);
								this.Bird[2].position += this.Bird[2].right * this.rndNo;
								GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", "BirdStRange2", this.rndNo.ToString(), true);
								this.rndNo = UnityEngine.Random.Range(0.05f, 0.13f);
								this.BirdSpeed[2] = this.rndNo;
								GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", "BirdSpeed2", this.rndNo.ToString(), true);
							}
							if (birdIndex == 3)
							{
								this.rndNo = UnityEngine.Random.Range(500, 700);
								this.Bird[3].position += this.Bird[3].right * this.rndNo;
								GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", "BirdStRange3", this.rndNo.ToString(), true);
								this.rndNo = UnityEngine.Random.Range(0.05f, 0.13f);
								this.BirdSpeed[3] = this.rndNo;
								GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", "BirdSpeed3", this.rndNo.ToString(), true);
							}
							if (birdIndex == 4)
							{
								this.rndNo = UnityEngine.Random.Range(230, 430);
								this.Bird[4].position += this.Bird[4].right * this.rndNo;
								GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", "BirdStRange4", this.rndNo.ToString(), true);
								this.rndNo = UnityEngine.Random.Range(0.05f, 0.13f);
								this.BirdSpeed[4] = this.rndNo;
								GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", "BirdSpeed4", this.rndNo.ToString(), true);
							}
							if (birdIndex == 5)
							{
								this.rndNo = UnityEngine.Random.Range(550, 750);
								this.Bird[5].position += this.Bird[5].right * this.rndNo;
								GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", "BirdStRange5", this.rndNo.ToString(), true);
								this.rndNo = UnityEngine.Random.Range(0.05f, 0.13f);
								this.BirdSpeed[5] = this.rndNo;
								GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", "BirdSpeed5", this.rndNo.ToString(), true);
							}
						}
					}
					else
					{
						// Single-player respawn uses the same ranges as the multiplayer roll but
						// applies them directly, with no rndNo and no messages.
						if (birdIndex == 0)
						{
							Vector3 position = this.Bird[0].position;
							position.z = UnityEngine.Random.Range(75, 300);
							this.Bird[0].position = position;
							this.BirdSpeed[0] = UnityEngine.Random.Range(0.05f, 0.13f);
						}
						if (birdIndex == 1)
						{
							// The int roll is cast to float before scaling the right vector. A
							// roll of 400 moves bird 1 400 units to its right.
							this.Bird[1].position += this.Bird[1].right * (float)UnityEngine.Random.Range(300, 500);
							this.BirdSpeed[1] = UnityEngine.Random.Range(0.05f, 0.13f);
						}
						if (birdIndex == 2)
						{
							this.Bird[2].position += this.Bird[2].right * (float)UnityEngine.Random.Range(250, 450);
							this.BirdSpeed[2] = UnityEngine.Random.Range(0.05f, 0.13f);
						}
						if (birdIndex == 3)
						{
							this.Bird[3].position += this.Bird[3].right * (float)UnityEngine.Random.Range(500, 700);
							this.BirdSpeed[3] = UnityEngine.Random.Range(0.05f, 0.13f);
						}
						if (birdIndex == 4)
						{
							this.Bird[4].position += this.Bird[4].right * (float)UnityEngine.Random.Range(230, 430);
							this.BirdSpeed[4] = UnityEngine.Random.Range(0.05f, 0.13f);
						}
						if (birdIndex == 5)
						{
							this.Bird[5].position += this.Bird[5].right * (float)UnityEngine.Random.Range(550, 750);
							this.BirdSpeed[5] = UnityEngine.Random.Range(0.05f, 0.13f);
						}
					}
					// Bird 6 gets no random offset. The clip of BirdFlightAni[0] is rewound to
					// time 0, and the bird is placed at the world origin one axis at a time, each
					// time reading position afresh, because Transform.position returns a copy.
					if (birdIndex == 6)
					{
						this.BirdFlightAni[0][this.BirdFlightAni[0].clip.name].time = 0f;
						Vector3 position = this.Bird[6].position;
						position.x = 0f;
						this.Bird[6].position = position;
						position = this.Bird[6].position;
						position.y = 0f;
						this.Bird[6].position = position;
						position = this.Bird[6].position;
						position.z = 0f;
						this.Bird[6].position = position;
					}
					// The shared DoveMaterial replaces the fade material, which ends the swap made
					// when the bird died.
					this.BirdRenderer[birdIndex].material = this.DoveMaterial;
				}
			}
		}
		// Forty-one monkeys. This method gives them no path logic, no multiplayer triggers and no
		// respawn: a faded monkey is simply deactivated.
		for (int monkeyIndex = 0; monkeyIndex < 41; monkeyIndex++)
		{
			// A dying monkey becomes dead on the first call where its Animation has stopped
			// playing. Clearing MonkeyDying keeps that from happening twice.
			if (!this.MonkeyDead[monkeyIndex] && this.MonkeyDying[monkeyIndex] && !this.MonkeyAnimation[monkeyIndex].isPlaying)
			{
				this.MonkeyDead[monkeyIndex] = true;
				this.MonkeyDying[monkeyIndex] = false;
				// Same early return as the birds: no stats panel, and the rest of the method is
				// skipped for this call.
				if (!this.MPIdidKill)
				{
					return;
				}
				this.EndBulletCam();
				this.StatsAnimalNameText.text = this.AnimalNameMonkey;
				// The base offsets are set first and then each axis is scaled by TScreenX and
				// TScreenY. The result matches the birds' direct multiplication: with TScreenX at
				// 1.5 the metres label's x becomes 186 × 1.5 = 279.
				this.StatsDistanceText.pixelOffset = new Vector2(184f, 260f);
				this.StatsMetresText.pixelOffset = new Vector2(186f, 230f);
				Vector2 offset = this.StatsDistanceText.pixelOffset;
				offset.x = offset.x * this.TScreenX;
				offset.y = offset.y * this.TScreenY;
				this.StatsDistanceText.pixelOffset = offset;
				offset = this.StatsMetresText.pixelOffset;
				offset.x = offset.x * this.TScreenX;
				offset.y = offset.y * this.TScreenY;
				this.StatsMetresText.pixelOffset = offset;
				// Unlike the birds, the fade material and the starting alpha of 1 are set after
				// the MPIdidKill return, so both happen only on the killer's screen.
				this.MonkeyRenderer[monkeyIndex].material = this.FadeMonkeyMaterial[monkeyIndex];
				this.MonkeyFadeDead[monkeyIndex] = 1;
				this.StatsSetUp();
				Color statsColor = this.StatsMonkeyMaterial.color;
				statsColor.a = 0f;
				this.StatsMonkeyMaterial.color = statsColor;
				this.StatsMonkeyOb.active = true;
			}
			// Fade phase for monkeys: runs while the object is active and StatsMonkeyOb is
			// inactive. Alpha falls 0.01 a call with no lower clamp.
			if (this.MonkeyDead[monkeyIndex] && this.MonkeyObj[monkeyIndex].active && !this.StatsMonkeyOb.active)
			{
				this.MonkeyFadeDead[monkeyIndex] -= 0.01f;
				Color fadeColor = this.FadeMonkeyMaterial[monkeyIndex].color;
				fadeColor.a = this.MonkeyFadeDead[monkeyIndex];
				this.FadeMonkeyMaterial[monkeyIndex].color = fadeColor;
				// At zero alpha the Animation is disabled and the object deactivated. That also
				// stops this branch, because MonkeyObj is no longer active. Last, the shared
				// MonkeyMaterial is put back on the renderer.
				if (this.FadeMonkeyMaterial[monkeyIndex].color.a <= 0f)
				{
					this.MonkeyAnimation[monkeyIndex].enabled = false;
					this.MonkeyObj[monkeyIndex].active = false;
					this.MonkeyRenderer[monkeyIndex].material = this.MonkeyMaterial;
				}
			}
		}
		// Nineteen meerkats, handled the same way as the monkeys: no path logic, no multiplayer
		// triggers and no respawn.
		for (int meerCatIndex = 0; meerCatIndex < 19; meerCatIndex++)
		{
			if (!this.MeerCatDead[meerCatIndex] && this.MeerCatDying[meerCatIndex] && !this.MeerCatAnimation[meerCatIndex].isPlaying)
			{
				this.MeerCatDead[meerCatIndex] = true;
				this.MeerCatDying[meerCatIndex] = false;
				// The return comes before the stats setup, so for a meerkat killed while
				// MPIdidKill is false, neither the fade material nor the starting alpha is set
				// here.
				if (!this.MPIdidKill)
				{
					return;
				}
				// Stats for a meerkat use the same base label offsets as the monkey, 184,260 and
				// 186,230, scaled by screen factor. Three stats objects are switched on: the main
				// one, the body and the legs.
				this.EndBulletCam();
				this.StatsAnimalNameText.text = this.AnimalNameMeerkat;
				this.StatsDistanceText.pixelOffset = new Vector2(184f, 260f);
				this.StatsMetresText.pixelOffset = new Vector2(186f, 230f);
				Vector2 offset = this.StatsDistanceText.pixelOffset;
				offset.x = offset.x * this.TScreenX;
				offset.y = offset.y * this.TScreenY;
				this.StatsDistanceText.pixelOffset = offset;
				offset = this.StatsMetresText.pixelOffset;
				offset.x = offset.x * this.TScreenX;
				offset.y = offset.y * this.TScreenY;
				this.StatsMetresText.pixelOffset = offset;
				// As with the monkeys, the fade material and the starting alpha of 1 come after
				// the return, so only the killer's view sets them.
				this.MeerCatRenderer[meerCatIndex].material = this.FadeMeerCatMaterial[meerCatIndex];
				this.MeerCatFadeDead[meerCatIndex] = 1;
				this.StatsSetUp();
				Color statsColor = this.StatsMeerKatMaterial.color;
				statsColor.a = 0f;
				this.StatsMeerKatMaterial.color = statsColor;
				this.StatsMeerCatOb.active = true;
				this.StatsMeerCatBodyOb.active = true;
				this.StatsMeerCatLegsOb.active = true;
			}
			// The fade waits while StatsMeerCatOb is active, then lowers alpha by 0.01 a call
			// until it reaches zero.
			if (this.MeerCatDead[meerCatIndex] && this.MeerCatObj[meerCatIndex].active && !this.StatsMeerCatOb.active)
			{
				this.MeerCatFadeDead[meerCatIndex] -= 0.01f;
				Color fadeColor = this.FadeMeerCatMaterial[meerCatIndex].color;
				fadeColor.a = this.MeerCatFadeDead[meerCatIndex];
				this.FadeMeerCatMaterial[meerCatIndex].color = fadeColor;
				// Once fully faded, four objects go inactive: main, body, legs and collider.
				// Disabling the collider object means a faded meerkat takes part in no more
				// collisions.
				if (this.FadeMeerCatMaterial[meerCatIndex].color.a <= 0f)
				{
					this.MeerCatAnimation[meerCatIndex].enabled = false;
					this.MeerCatObj[meerCatIndex].active = false;
					this.MeerCatBodyObj[meerCatIndex].active = false;
					this.MeerCatLegsObj[meerCatIndex].active = false;
					this.MeerCatColObj[meerCatIndex].active = false;
					this.MeerCatRenderer[meerCatIndex].material = this.MeerCatMaterial;
				}
			}
		}
		// Four elephants. ElLoop is a field used as the loop counter. Passenger clients skip the
		// whole iteration, including death completion, fade and respawn.
		for (this.ElLoop = 0; this.ElLoop < 4; this.ElLoop++)
		{
			if (this.MultiplayerGame && this.MPTypePassenger)
			{
				continue;
			}
			// ElephantDyingText works as a one-shot trigger. Any positive number starts the death,
			// and the text is put back to "0" so the trigger fires only once.
			this.MPRecieveNo = UnityBuiltins.parseInt(this.ElephantDyingText[this.ElLoop].text);
			if (this.MPRecieveNo > 0)
			{
				this.ElephantDyingText[this.ElLoop].text = "0";
				// Starting the death cross-fades in the die clip, sets the path state's speed to
				// 0, disables the path Animation component and deactivates the path object. The
				// elephant stays where it was.
				this.ElephantAnimation[this.ElLoop].CrossFade("ElephantDie");
				this.ElephantDying[this.ElLoop] = true;
				this.ElephantAniState[this.ElLoop].speed = 0f;
				this.ElephantPathAni[this.ElLoop].enabled = false;
				this.ElephantPathObj[this.ElLoop].active = false;
				// The weight label and the coins depend on the index: 0 earns 50, 1 earns 55, 2
				// earns 80 and 3 earns 60. MPCoinsUpdate is called only after CoinsEarned holds
				// the right value.
				if (this.ElLoop == 0)
				{
					this.StatsWeightText.text = this.AnimalElephant0KillWeight;
					this.CoinsEarned = 50;
				}
				if (this.ElLoop == 1)
				{
					this.StatsWeightText.text = this.AnimalElephant1KillWeight;
					this.CoinsEarned = 55;
				}
				if (this.ElLoop == 2)
				{
					this.StatsWeightText.text = this.AnimalElephant2KillWeight;
					this.CoinsEarned = 80;
				}
				if (this.ElLoop == 3)
				{
					this.StatsWeightText.text = this.AnimalElephant3KillWeight;
					this.CoinsEarned = 60;
				}
				this.MPCoinsUpdate();
				// The elephant's collider object goes inactive, and the die sound plays once for
				// the trigger.
				this.ElephantColObj[this.ElLoop].active = false;
				this.ElephantDieSound.Play();
			}
			// Living behaviour runs only while the elephant is neither dying nor dead. A trigger
			// that just set ElephantDying above skips this block in the same call.
			if (!this.ElephantDead[this.ElLoop] && !this.ElephantDying[this.ElLoop])
			{
				// The elephant's place on its route is the current time of the path animation
				// state. Every junction below is a time on that clip.
				this.ElephantPathTime[this.ElLoop] = this.ElephantAniState[this.ElLoop].time;
				// Detection runs only while no junction is pending, so the destination chosen for
				// one junction is not re-rolled on every call.
				if (!this.ElephantJunction[this.ElLoop])
				{
					// Each test is an open window of 3 seconds just before a junction time. A path
					// time of 40.5 lies in (39, 42) and records junction 42. A time of exactly 42
					// matches nothing. The windows do not overlap, so at most one of them matches.
					float pathTime = this.ElephantPathTime[this.ElLoop];
					if (!(pathTime <= 39f) && !(pathTime >= 42f)) { this.ElephantJunction[this.ElLoop] = true; this.ElephantJunTime[this.ElLoop] = 42f; }
					if (!(pathTime <= 47f) && !(pathTime >= 50f)) { this.ElephantJunction[this.ElLoop] = true; this.ElephantJunTime[this.ElLoop] = 50f; }
					if (!(pathTime <= 57f) && !(pathTime >= 60f)) { this.ElephantJunction[this.ElLoop] = true; this.ElephantJunTime[this.ElLoop] = 60f; }
					if (!(pathTime <= 67f) && !(pathTime >= 70f)) { this.ElephantJunction[this.ElLoop] = true; this.ElephantJunTime[this.ElLoop] = 70f; }
					if (!(pathTime <= 89f) && !(pathTime >= 92f)) { this.ElephantJunction[this.ElLoop] = true; this.ElephantJunTime[this.ElLoop] = 92f; }
					if (!(pathTime <= 97f) && !(pathTime >= 100f)) { this.ElephantJunction[this.ElLoop] = true; this.ElephantJunTime[this.ElLoop] = 100f; }
					if (!(pathTime <= 105f) && !(pathTime >= 108f)) { this.ElephantJunction[this.ElLoop] = true; this.ElephantJunTime[this.ElLoop] = 108f; }
					if (!(pathTime <= 137f) && !(pathTime >= 140f)) { this.ElephantJunction[this.ElLoop] = true; this.ElephantJunTime[this.ElLoop] = 140f; }
					if (!(pathTime <= 150f) && !(pathTime >= 153f)) { this.ElephantJunction[this.ElLoop] = true; this.ElephantJunTime[this.ElLoop] = 153f; }
					if (!(pathTime <= 187f) && !(pathTime >= 190f)) { this.ElephantJunction[this.ElLoop] = true; this.ElephantJunTime[this.ElLoop] = 190f; }
					if (!(pathTime <= 231f) && !(pathTime >= 234f)) { this.ElephantJunction[this.ElLoop] = true; this.ElephantJunTime[this.ElLoop] = 234f; }
					if (!(pathTime <= 252f) && !(pathTime >= 255f)) { this.ElephantJunction[this.ElLoop] = true; this.ElephantJunTime[this.ElLoop] = 255f; }
					if (!(pathTime <= 265f) && !(pathTime >= 268f)) { this.ElephantJunction[this.ElLoop] = true; this.ElephantJunTime[this.ElLoop] = 268f; }
					if (!(pathTime <= 273f) && !(pathTime >= 276f)) { this.ElephantJunction[this.ElLoop] = true; this.ElephantJunTime[this.ElLoop] = 276f; }
					if (!(pathTime <= 293f) && !(pathTime >= 296f)) { this.ElephantJunction[this.ElLoop] = true; this.ElephantJunTime[this.ElLoop] = 296f; }
					if (!(pathTime <= 297f) && !(pathTime >= 300f)) { this.ElephantJunction[this.ElLoop] = true; this.ElephantJunTime[this.ElLoop] = 300f; }
					if (!(pathTime <= 319f) && !(pathTime >= 322f)) { this.ElephantJunction[this.ElLoop] = true; this.ElephantJunTime[this.ElLoop] = 322f; }
					if (!(pathTime <= 333f) && !(pathTime >= 336f)) { this.ElephantJunction[this.ElLoop] = true; this.ElephantJunTime[this.ElLoop] = 336f; }
					if (!(pathTime <= 350f) && !(pathTime >= 353f)) { this.ElephantJunction[this.ElLoop] = true; this.ElephantJunTime[this.ElLoop] = 353f; }
					if (!(pathTime <= 355f) && !(pathTime >= 358f)) { this.ElephantJunction[this.ElLoop] = true; this.ElephantJunTime[this.ElLoop] = 358f; }
					if (!(pathTime <= 363f) && !(pathTime >= 366f)) { this.ElephantJunction[this.ElLoop] = true; this.ElephantJunTime[this.ElLoop] = 366f; }
					if (!(pathTime <= 366f) && !(pathTime >= 369f)) { this.ElephantJunction[this.ElLoop] = true; this.ElephantJunTime[this.ElLoop] = 369f; }
					if (!(pathTime <= 375f) && !(pathTime >= 378f)) { this.ElephantJunction[this.ElLoop] = true; this.ElephantJunTime[this.ElLoop] = 378f; }
					if (!(pathTime <= 399f) && !(pathTime >= 402f)) { this.ElephantJunction[this.ElLoop] = true; this.ElephantJunTime[this.ElLoop] = 402f; }
					// Choosing where the junction leads. rndNo from Range(0, 6) is 0 to 5, so the
					// mapped branch is taken 4 times in 6.
					if (this.ElephantJunction[this.ElLoop])
					{
						float junTime = this.ElephantJunTime[this.ElLoop];
						this.rndNo = UnityEngine.Random.Range(0, 6);
						// The mapped branch gives 13 junctions a new destination. For example, 42
						// leads to 380 and 336 wraps to 1. Junctions not listed keep their old
						// destination until the fixed mappings after this if-else overwrite it.
						if (this.rndNo >= 2)
						{
							if (junTime == 42f) this.ElephantJuNewTime[this.ElLoop] = 380f;
							if (junTime == 50f) this.ElephantJuNewTime[this.ElLoop] = 338f;
							if (junTime == 60f) this.ElephantJuNewTime[this.ElLoop] = 360f;
							if (junTime == 70f) this.ElephantJuNewTime[this.ElLoop] = 325f;
							if (junTime == 92f) this.ElephantJuNewTime[this.ElLoop] = 256f;
							if (junTime == 100f) this.ElephantJuNewTime[this.ElLoop] = 142f;
							if (junTime == 108f) this.ElephantJuNewTime[this.ElLoop] = 192.6f;
							if (junTime == 153f) this.ElephantJuNewTime[this.ElLoop] = 204f;
							if (junTime == 268f) this.ElephantJuNewTime[this.ElLoop] = 278f;
							if (junTime == 296f) this.ElephantJuNewTime[this.ElLoop] = 370f;
							if (junTime == 336f) this.ElephantJuNewTime[this.ElLoop] = 1f;
							if (junTime == 300f) this.ElephantJuNewTime[this.ElLoop] = 42f;
							if (junTime == 353f) this.ElephantJuNewTime[this.ElLoop] = 368f;
						}
						else
						{
							// With a roll of 0 or 1, the destination is the junction time itself,
							// which leaves the elephant on its current route. The exceptions are
							// 336 and 300, which still jump, to 80 and 380.
							this.ElephantJuNewTime[this.ElLoop] = junTime;
							if (junTime == 336f) this.ElephantJuNewTime[this.ElLoop] = 80f;
							if (junTime == 300f) this.ElephantJuNewTime[this.ElLoop] = 380f;
						}
						// These eleven junctions lead to a fixed time whatever the roll,
						// overriding both branches. Junction 140 returns to the start of the clip
						// at 0, and 234 and 276 both lead to 311.
						if (junTime == 140f) this.ElephantJuNewTime[this.ElLoop] = 0f;
						if (junTime == 190f) this.ElephantJuNewTime[this.ElLoop] = 80f;
						if (junTime == 234f) this.ElephantJuNewTime[this.ElLoop] = 311f;
						if (junTime == 255f) this.ElephantJuNewTime[this.ElLoop] = 80f;
						if (junTime == 276f) this.ElephantJuNewTime[this.ElLoop] = 311f;
						if (junTime == 322f) this.ElephantJuNewTime[this.ElLoop] = 44f;
						if (junTime == 358f) this.ElephantJuNewTime[this.ElLoop] = 286f;
						if (junTime == 366f) this.ElephantJuNewTime[this.ElLoop] = 278.05f;
						if (junTime == 369f) this.ElephantJuNewTime[this.ElLoop] = 56f;
						if (junTime == 378f) this.ElephantJuNewTime[this.ElLoop] = 114f;
						if (junTime == 402f) this.ElephantJuNewTime[this.ElLoop] = 302f;
						// In a multiplayer game the chosen destination is sent as text under the
						// key ElephantJunction followed by the index.
						if (this.MultiplayerGame)
						{
							this.MessageContent = "ElephantJunction" + this.ElLoop;
							GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", this.MessageContent, this.ElephantJuNewTime[this.ElLoop].ToString(), true);
						}
					}
				}
				// The jump happens on the first call after the path time passes the junction, and
				// the overshoot is kept. Junction 42 with destination 380 and a path time of 42.03
				// sets the clip to 380.03. When the destination equals the junction, the time is
				// unchanged and only the flag clears. The window ends at the junction time, so the
				// same junction cannot match again at once.
				if (this.ElephantJunction[this.ElLoop] && !(this.ElephantPathTime[this.ElLoop] <= this.ElephantJunTime[this.ElLoop]))
				{
					this.ElephantAniState[this.ElLoop].time = this.ElephantJuNewTime[this.ElLoop] + (this.ElephantPathTime[this.ElLoop] - this.ElephantJunTime[this.ElLoop]);
					this.ElephantJunction[this.ElLoop] = false;
				}
				// Range(0, 60) equal to 50 is a 1-in-60 chance each call. Together with a distance
				// under 14 units from the camera and no run already under way, it starts a run.
				this.rndNo = UnityEngine.Random.Range(0, 60);
				if (this.rndNo == 50 && Vector3.Distance(this.Elephant[this.ElLoop].position, this.CameraTransform.position) < 14f && !this.ElephantRun[this.ElLoop])
				{
					if (this.MultiplayerGame)
					{
						this.MessageContent = "ElephantNearJeep" + this.ElLoop;
						GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", this.MessageContent, "1", true);
					}
					// Elephants switch to ElephantRunSpeed at once. Unlike giraffes, lionesses and
					// reedbuck, they have no gradual speed ramp.
					this.ElephantAnimation[this.ElLoop].CrossFade("ElephantRun");
					this.ElephantRun[this.ElLoop] = true;
					this.ElephantWalk[this.ElLoop] = false;
					this.ElephantIdle[this.ElLoop] = false;
					this.ElephantSpeed[this.ElLoop] = this.ElephantRunSpeed;
					this.ElephantAniState[this.ElLoop].speed = this.ElephantSpeed[this.ElLoop];
					// ElephantDieSound is started here only if it is not already playing, so
					// repeated triggers do not restart it.
					if (!this.ElephantDieSound.isPlaying)
					{
						this.ElephantDieSound.Play();
					}
				}
				// A 1-in-800 roll each call changes state: an idle or running elephant starts
				// walking, and a walking one goes idle. In multiplayer, ElephantRndState plus the
				// index is sent before the change.
				this.rndNo = UnityEngine.Random.Range(0, 800);
				if (this.rndNo == 75)
				{
					if (this.MultiplayerGame)
					{
						this.MessageContent = "ElephantRndState" + this.ElLoop;
						GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", this.MessageContent, "1", true);
					}
					if (this.ElephantIdle[this.ElLoop] || this.ElephantRun[this.ElLoop])
					{
						this.ElephantAnimation[this.ElLoop].CrossFade("ElephantWalk");
						this.ElephantIdle[this.ElLoop] = false;
						this.ElephantRun[this.ElLoop] = false;
						this.ElephantWalk[this.ElLoop] = true;
						this.ElephantSpeed[this.ElLoop] = this.ElephantWalkSpeed;
					}
					else if (this.ElephantWalk[this.ElLoop])
					{
						// The elephant goes idle with speed 0, which stops the path clip, so it
						// stays in place until a later roll or trigger.
						this.ElephantAnimation[this.ElLoop].CrossFade("ElephantIdle");
						this.ElephantWalk[this.ElLoop] = false;
						this.ElephantIdle[this.ElLoop] = true;
						this.ElephantSpeed[this.ElLoop] = 0;
					}
					// The state speed is applied after either outcome. If the elephant is in none
					// of the three states, the speed it already had is applied again.
					this.ElephantAniState[this.ElLoop].speed = this.ElephantSpeed[this.ElLoop];
				}
				// ElephantNearJeepText set to exactly 1 starts a run, just like the camera
				// trigger, but sends no message. A value of 2 or more is neither acted on nor
				// cleared.
				this.MPRecieveNo = UnityBuiltins.parseInt(this.ElephantNearJeepText[this.ElLoop].text);
				if (this.MPRecieveNo == 1)
				{
					this.ElephantNearJeepText[this.ElLoop].text = "0";
					this.ElephantAnimation[this.ElLoop].CrossFade("ElephantRun");
					this.ElephantRun[this.ElLoop] = true;
					this.ElephantWalk[this.ElLoop] = false;
					this.ElephantIdle[this.ElLoop] = false;
					this.ElephantSpeed[this.ElLoop] = this.ElephantRunSpeed;
					this.ElephantAniState[this.ElLoop].speed = this.ElephantSpeed[this.ElLoop];
					if (!this.ElephantDieSound.isPlaying)
					{
						this.ElephantDieSound.Play();
					}
				}
				// A positive ElephantWalkText counts as a hit: the text is cleared, the sound
				// restarts even if it is already playing, and a walking or idle elephant starts
				// running.
				this.MPRecieveNo = UnityBuiltins.parseInt(this.ElephantWalkText[this.ElLoop].text);
				if (this.MPRecieveNo > 0)
				{
					this.ElephantWalkText[this.ElLoop].text = "0";
					// The count resets to zero on respawn.
					this.ElephantHitCount[this.ElLoop]++;
					this.ElephantDieSound.Play();
					if (!this.ElephantRun[this.ElLoop])
					{
						this.ElephantAnimation[this.ElLoop].CrossFade("ElephantRun");
						this.ElephantRun[this.ElLoop] = true;
						this.ElephantWalk[this.ElLoop] = false;
						this.ElephantIdle[this.ElLoop] = false;
						this.ElephantSpeed[this.ElLoop] = this.ElephantRunSpeed;
						this.ElephantAniState[this.ElLoop].speed = this.ElephantSpeed[this.ElLoop];
					}
				}
			}
			// The death completes once the die animation stops. The elephant turns dead, loses its
			// shadow and gets its fade material at alpha 1. All of this happens before the
			// MPIdidKill return, so it is done on every screen that runs this loop.
			if (!this.ElephantDead[this.ElLoop] && this.ElephantDying[this.ElLoop] && !this.ElephantAnimation[this.ElLoop].isPlaying)
			{
				this.ElephantDead[this.ElLoop] = true;
				this.ElephantDying[this.ElLoop] = false;
				this.ElephantShadowObj[this.ElLoop].active = false;
				this.ElephantRenderer[this.ElLoop].material = this.FadeElephantMaterial[this.ElLoop];
				this.ElephantFadeDead[this.ElLoop] = 1;
				// Same early return as the other groups: the giraffes, lionesses and every later
				// group are skipped for this call.
				if (!this.MPIdidKill)
				{
					return;
				}
				this.EndBulletCam();
				this.StatsAnimalNameText.text = this.AnimalNameElephant;
				this.StatsDistanceText.pixelOffset = new Vector2(184f, 260f);
				this.StatsMetresText.pixelOffset = new Vector2(186f, 230f);
				Vector2 offset = this.StatsDistanceText.pixelOffset;
				offset.x = offset.x * this.TScreenX;
				offset.y = offset.y * this.TScreenY;
				this.StatsDistanceText.pixelOffset = offset;
				offset = this.StatsMetresText.pixelOffset;
				offset.x = offset.x * this.TScreenX;
				offset.y = offset.y * this.TScreenY;
				this.StatsMetresText.pixelOffset = offset;
				this.StatsSetUp();
				Color statsColor = this.StatsElephantMaterial.color;
				statsColor.a = 0f;
				this.StatsElephantMaterial.color = statsColor;
				// The stats model depends on the index: 0 shows the StatsNoTsElephant objects, 2
				// shows the StatsBabyElephant objects, and 1 and 3 show the StatsElephant objects.
				if (this.ElLoop == 0)
				{
					this.StatsNoTsElephantOb.active = true;
					this.StatsNoTsElephantBodyOb.active = true;
				}
				if (this.ElLoop == 2)
				{
					this.StatsBabyElephantOb.active = true;
					this.StatsBabyElephantBodyOb.active = true;
				}
				if (this.ElLoop == 1 || this.ElLoop == 3)
				{
					this.StatsElephantOb.active = true;
					this.StatsElephantBodyOb.active = true;
				}
			}
			// The fade is gated on StatsElephantOb being inactive, whichever stats model was
			// shown. Alpha stops falling once it is no longer positive, so it settles at or just
			// below zero.
			if (this.ElephantDead[this.ElLoop] && this.ElephantObj[this.ElLoop].active && !this.StatsElephantOb.active)
			{
				if (!(this.ElephantFadeDead[this.ElLoop] <= 0f))
				{
					this.ElephantFadeDead[this.ElLoop] -= 0.01f;
				}
				Color fadeColor = this.FadeElephantMaterial[this.ElLoop].color;
				fadeColor.a = this.ElephantFadeDead[this.ElLoop];
				this.FadeElephantMaterial[this.ElLoop].color = fadeColor;
				// Full respawn, the first part: every trigger text for this elephant is reset to
				// "0", so no stale number fires after the respawn.
				if (this.FadeElephantMaterial[this.ElLoop].color.a <= 0f)
				{
					this.ElephantRndActivateText[this.ElLoop].text = "0";
					this.ElephantPathTimeText[this.ElLoop].text = "0";
					this.ElephantNearJeepText[this.ElLoop].text = "0";
					this.ElephantJunctionText[this.ElLoop].text = "0";
					this.ElephantRndStateText[this.ElLoop].text = "0";
					this.ElephantIdleText[this.ElLoop].text = "0";
					this.ElephantWalkText[this.ElLoop].text = "0";
					this.ElephantRunText[this.ElLoop].text = "0";
					this.ElephantDyingText[this.ElLoop].text = "0";
					// The state reference is fetched again by name from the path Animation, so the
					// time and speed set below act on that Path state.
					this.ElephantAniState[this.ElLoop] = this.ElephantPathAni[this.ElLoop]["Path"];
					this.ElephantHitCount[this.ElLoop] = 0;
					this.ElephantJunction[this.ElLoop] = false;
					this.ElephantJunTime[this.ElLoop] = 0f;
					this.ElephantJuNewTime[this.ElLoop] = 0f;
					this.ElephantPathTime[this.ElLoop] = 0f;
					this.ElephantWalk[this.ElLoop] = false;
					this.ElephantRun[this.ElLoop] = false;
					this.ElephantIdle[this.ElLoop] = false;
					this.ElephantDying[this.ElLoop] = false;
					this.ElephantFadeDead[this.ElLoop] = 1;
					this.ElephantRenderer[this.ElLoop].material = this.ElephantMaterial;
					this.ElephantObj[this.ElLoop].active = true;
					this.ElephantBodyObj[this.ElLoop].active = true;
					this.ElephantColObj[this.ElLoop].active = true;
					this.ElephantPathObj[this.ElLoop].active = true;
					// The shadow comes back only when LowGradeGame is false. Every other object is
					// always reactivated.
					if (!this.LowGradeGame)
					{
						this.ElephantShadowObj[this.ElLoop].active = true;
					}
					this.ElephantPathAni[this.ElLoop].enabled = true;
					this.ElephantDead[this.ElLoop] = false;
					// NewRespawnJunctionNo is read only after the AnimalRespawn call. That value
					// is both sent to peers and used as the elephant's new path time.
					this.AnimalRespawn();
					if (this.MultiplayerGame)
					{
						this.MessageContent = "ElephantPathTime" + this.ElLoop;
						GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", this.MessageContent, this.NewRespawnJunctionNo.ToString(), true);
					}
					// The elephant restarts walking from that time. A value of 92 puts it at time
					// 92 on the Path clip, moving at ElephantWalkSpeed with the walk clip playing.
					this.ElephantPathTime[this.ElLoop] = this.NewRespawnJunctionNo;
					this.ElephantSpeed[this.ElLoop] = this.ElephantWalkSpeed;
					this.ElephantAniState[this.ElLoop].time = this.ElephantPathTime[this.ElLoop];
					this.ElephantAniState[this.ElLoop].speed = this.ElephantSpeed[this.ElLoop];
					this.ElephantAnimation[this.ElLoop].Play("ElephantWalk");
					this.ElephantWalk[this.ElLoop] = true;
				}
			}
		}
		// Four giraffes, handled like the elephants, plus lioness proximity and, in single player,
		// gradual speed ramps. Passenger clients skip every step.
		for (this.GfLoop = 0; this.GfLoop < 4; this.GfLoop++)
		{
			if (this.MultiplayerGame && this.MPTypePassenger)
			{
				continue;
			}
			this.MPRecieveNo = UnityBuiltins.parseInt(this.GiraffeDyingText[this.GfLoop].text);
			if (this.MPRecieveNo > 0)
			{
				this.GiraffeDyingText[this.GfLoop].text = "0";
				this.GiraffeAnimation[this.GfLoop].CrossFade("GiraffeDie");
				this.GiraffeDying[this.GfLoop] = true;
				this.GiraffeAniState[this.GfLoop].speed = 0f;
				this.GiraffePathAni[this.GfLoop].enabled = false;
				this.GiraffePathObj[this.GfLoop].active = false;
				// Each index sets its own weight label, but every giraffe earns 50 coins.
				if (this.GfLoop == 0)
				{
					this.StatsWeightText.text = this.AnimalGiraffe0KillWeight;
					this.CoinsEarned = 50;
				}
				if (this.GfLoop == 1)
				{
					this.StatsWeightText.text = this.AnimalGiraffe1KillWeight;
					this.CoinsEarned = 50;
				}
				if (this.GfLoop == 2)
				{
					this.StatsWeightText.text = this.AnimalGiraffe2KillWeight;
					this.CoinsEarned = 50;
				}
				if (this.GfLoop == 3)
				{
					this.StatsWeightText.text = this.AnimalGiraffe3KillWeight;
					this.CoinsEarned = 50;
				}
				this.MPCoinsUpdate();
				this.GiraffeColObj[this.GfLoop].active = false;
				this.GiraffeDieSound.Play();
			}
			// Living behaviour runs only while the giraffe is neither dying nor dead.
			if (!this.GiraffeDead[this.GfLoop] && !this.GiraffeDying[this.GfLoop])
			{
				this.GiraffePathTime[this.GfLoop] = this.GiraffeAniState[this.GfLoop].time;
				if (!this.GiraffeJunction[this.GfLoop])
				{
					float pathTime = this.GiraffePathTime[this.GfLoop];
					// The junction windows and destinations are the same as the elephants', except
					// for junction 369, whose window is (368, 369) and only one second wide.
					if (!(pathTime <= 39f) && !(pathTime >= 42f)) { this.GiraffeJunction[this.GfLoop] = true; this.GiraffeJunTime[this.GfLoop] = 42f; }
					if (!(pathTime <= 47f) && !(pathTime >= 50f)) { this.GiraffeJunction[this.GfLoop] = true; this.GiraffeJunTime[this.GfLoop] = 50f; }
					if (!(pathTime <= 57f) && !(pathTime >= 60f)) { this.GiraffeJunction[this.GfLoop] = true; this.GiraffeJunTime[this.GfLoop] = 60f; }
					if (!(pathTime <= 67f) && !(pathTime >= 70f)) { this.GiraffeJunction[this.GfLoop] = true; this.GiraffeJunTime[this.GfLoop] = 70f; }
					if (!(pathTime <= 89f) && !(pathTime >= 92f)) { this.GiraffeJunction[this.GfLoop] = true; this.GiraffeJunTime[this.GfLoop] = 92f; }
					if (!(pathTime <= 97f) && !(pathTime >= 100f)) { this.GiraffeJunction[this.GfLoop] = true; this.GiraffeJunTime[this.GfLoop] = 100f; }
					if (!(pathTime <= 105f) && !(pathTime >= 108f)) { this.GiraffeJunction[this.GfLoop] = true; this.GiraffeJunTime[this.GfLoop] = 108f; }
					if (!(pathTime <= 137f) && !(pathTime >= 140f)) { this.GiraffeJunction[this.GfLoop] = true; this.GiraffeJunTime[this.GfLoop] = 140f; }
					if (!(pathTime <= 150f) && !(pathTime >= 153f)) { this.GiraffeJunction[this.GfLoop] = true; this.GiraffeJunTime[this.GfLoop] = 153f; }
					if (!(pathTime <= 187f) && !(pathTime >= 190f)) { this.GiraffeJunction[this.GfLoop] = true; this.GiraffeJunTime[this.GfLoop] = 190f; }
					if (!(pathTime <= 231f) && !(pathTime >= 234f)) { this.GiraffeJunction[this.GfLoop] = true; this.GiraffeJunTime[this.GfLoop] = 234f; }
					if (!(pathTime <= 252f) && !(pathTime >= 255f)) { this.GiraffeJunction[this.GfLoop] = true; this.GiraffeJunTime[this.GfLoop] = 255f; }
					if (!(pathTime <= 265f) && !(pathTime >= 268f)) { this.GiraffeJunction[this.GfLoop] = true; this.GiraffeJunTime[this.GfLoop] = 268f; }
					if (!(pathTime <= 273f) && !(pathTime >= 276f)) { this.GiraffeJunction[this.GfLoop] = true; this.GiraffeJunTime[this.GfLoop] = 276f; }
					if (!(pathTime <= 293f) && !(pathTime >= 296f)) { this.GiraffeJunction[this.GfLoop] = true; this.GiraffeJunTime[this.GfLoop] = 296f; }
					if (!(pathTime <= 297f) && !(pathTime >= 300f)) { this.GiraffeJunction[this.GfLoop] = true; this.GiraffeJunTime[this.GfLoop] = 300f; }
					if (!(pathTime <= 319f) && !(pathTime >= 322f)) { this.GiraffeJunction[this.GfLoop] = true; this.GiraffeJunTime[this.GfLoop] = 322f; }
					if (!(pathTime <= 333f) && !(pathTime >= 336f)) { this.GiraffeJunction[this.GfLoop] = true; this.GiraffeJunTime[this.GfLoop] = 336f; }
					if (!(pathTime <= 350f) && !(pathTime >= 353f)) { this.GiraffeJunction[this.GfLoop] = true; this.GiraffeJunTime[this.GfLoop] = 353f; }
					if (!(pathTime <= 355f) && !(pathTime >= 358f)) { this.GiraffeJunction[this.GfLoop] = true; this.GiraffeJunTime[this.GfLoop] = 358f; }
					if (!(pathTime <= 363f) && !(pathTime >= 366f)) { this.GiraffeJunction[this.GfLoop] = true; this.GiraffeJunTime[this.GfLoop] = 366f; }
					if (!(pathTime <= 368f) && !(pathTime >= 369f)) { this.GiraffeJunction[this.GfLoop] = true; this.GiraffeJunTime[this.GfLoop] = 369f; }
					if (!(pathTime <= 375f) && !(pathTime >= 378f)) { this.GiraffeJunction[this.GfLoop] = true; this.GiraffeJunTime[this.GfLoop] = 378f; }
					if (!(pathTime <= 399f) && !(pathTime >= 402f)) { this.GiraffeJunction[this.GfLoop] = true; this.GiraffeJunTime[this.GfLoop] = 402f; }
					if (this.GiraffeJunction[this.GfLoop])
					{
						float junTime = this.GiraffeJunTime[this.GfLoop];
						// Four times in 6 the mapped branch picks the destination, for example 100
						// leads to 142. Otherwise the giraffe stays on route, with 336 and 300
						// still jumping to 80 and 380.
						this.rndNo = UnityEngine.Random.Range(0, 6);
						if (this.rndNo >= 2)
						{
							if (junTime == 42f) this.GiraffeJuNewTime[this.GfLoop] = 380f;
							if (junTime == 50f) this.GiraffeJuNewTime[this.GfLoop] = 338f;
							if (junTime == 60f) this.GiraffeJuNewTime[this.GfLoop] = 360f;
							if (junTime == 70f) this.GiraffeJuNewTime[this.GfLoop] = 325f;
							if (junTime == 92f) this.GiraffeJuNewTime[this.GfLoop] = 256f;
							if (junTime == 100f) this.GiraffeJuNewTime[this.GfLoop] = 142f;
							if (junTime == 108f) this.GiraffeJuNewTime[this.GfLoop] = 192.6f;
							if (junTime == 153f) this.GiraffeJuNewTime[this.GfLoop] = 204f;
							if (junTime == 268f) this.GiraffeJuNewTime[this.GfLoop] = 278f;
							if (junTime == 296f) this.GiraffeJuNewTime[this.GfLoop] = 370f;
							if (junTime == 336f) this.GiraffeJuNewTime[this.GfLoop] = 1f;
							if (junTime == 300f) this.GiraffeJuNewTime[this.GfLoop] = 42f;
							if (junTime == 353f) this.GiraffeJuNewTime[this.GfLoop] = 368f;
						}
						else
						{
							this.GiraffeJuNewTime[this.GfLoop] = junTime;
							if (junTime == 336f) this.GiraffeJuNewTime[this.GfLoop] = 80f;
							if (junTime == 300f) this.GiraffeJuNewTime[this.GfLoop] = 380f;
						}
						if (junTime == 140f) this.GiraffeJuNewTime[this.GfLoop] = 0f;
						if (junTime == 190f) this.GiraffeJuNewTime[this.GfLoop] = 80f;
						if (junTime == 234f) this.GiraffeJuNewTime[this.GfLoop] = 311f;
						if (junTime == 255f) this.GiraffeJuNewTime[this.GfLoop] = 80f;
						if (junTime == 276f) this.GiraffeJuNewTime[this.GfLoop] = 311f;
						if (junTime == 322f) this.GiraffeJuNewTime[this.GfLoop] = 44f;
						if (junTime == 358f) this.GiraffeJuNewTime[this.GfLoop] = 286f;
						if (junTime == 366f) this.GiraffeJuNewTime[this.GfLoop] = 278.05f;
						if (junTime == 369f) this.GiraffeJuNewTime[this.GfLoop] = 56f;
						if (junTime == 378f) this.GiraffeJuNewTime[this.GfLoop] = 114f;
						if (junTime == 402f) this.GiraffeJuNewTime[this.GfLoop] = 302f;
						if (this.MultiplayerGame)
						{
							this.MessageContent = "GiraffeJunction" + this.GfLoop;
							GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", this.MessageContent, this.GiraffeJuNewTime[this.GfLoop].ToString(), true);
						}
					}
				}
				// A giraffe at 100.02 with junction 100 and destination 142 moves to 142.02, and
				// its junction flag clears.
				if (this.GiraffeJunction[this.GfLoop] && !(this.GiraffePathTime[this.GfLoop] <= this.GiraffeJunTime[this.GfLoop]))
				{
					this.GiraffeAniState[this.GfLoop].time = this.GiraffeJuNewTime[this.GfLoop] + (this.GiraffePathTime[this.GfLoop] - this.GiraffeJunTime[this.GfLoop]);
					this.GiraffeJunction[this.GfLoop] = false;
				}
				// Each giraffe checks all five lionesses. Any lioness within 9 units starts a run
				// if the giraffe is not already running. Because GiraffeRun is then set, the
				// lionesses still to be checked fail the test, so one call sends at most one
				// GiraffeNearJeep message.
				for (int lionessIndex = 0; lionessIndex < 5; lionessIndex++)
				{
					if (Vector3.Distance(this.Giraffe[this.GfLoop].position, this.Lioness[lionessIndex].position) < 9f && !this.GiraffeRun[this.GfLoop])
					{
						if (this.MultiplayerGame)
						{
							this.MessageContent = "GiraffeNearJeep" + this.GfLoop;
							GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", this.MessageContent, "1", true);
						}
						this.GiraffeAnimation[this.GfLoop].CrossFade("GiraffeRun");
						this.GiraffeFast[this.GfLoop] = true;
						this.GiraffeSlow[this.GfLoop] = false;
						this.GiraffeRun[this.GfLoop] = true;
						this.GiraffeWalk[this.GfLoop] = false;
						this.GiraffeIdle[this.GfLoop] = false;
						// In single player the run starts at half of GiraffeRunSpeed and the Fast
						// ramp raises it. In multiplayer the decide branch takes the place of the
						// ramp, so full speed is set at once.
						if (this.MultiplayerGame)
						{
							this.GiraffeSpeed[this.GfLoop] = this.GiraffeRunSpeed;
						}
						else
						{
							this.GiraffeSpeed[this.GfLoop] = this.GiraffeRunSpeed / 2f;
						}
						this.GiraffeAniState[this.GfLoop].speed = this.GiraffeSpeed[this.GfLoop];
						// The run clip's playback speed starts at 0. In single player the ramp
						// raises it by 0.1 a call.
						this.GiraffeFrameSpeed[this.GfLoop] = 0f;
					}
				}
				// Camera trigger: a 1-in-60 roll, within 14 units of the camera and not already
				// running. It uses the same GiraffeNearJeep key as the lioness trigger and also
				// plays the giraffe sound.
				this.rndNo = UnityEngine.Random.Range(0, 60);
				if (this.rndNo == 50 && Vector3.Distance(this.Giraffe[this.GfLoop].position, this.CameraTransform.position) < 14f && !this.GiraffeRun[this.GfLoop])
				{
					if (this.MultiplayerGame)
					{
						this.MessageContent = "GiraffeNearJeep" + this.GfLoop;
						GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", this.MessageContent, "1", true);
					}
					this.GiraffeAnimation[this.GfLoop].CrossFade("GiraffeRun");
					this.GiraffeFast[this.GfLoop] = true;
					this.GiraffeSlow[this.GfLoop] = false;
					this.GiraffeRun[this.GfLoop] = true;
					this.GiraffeWalk[this.GfLoop] = false;
					this.GiraffeIdle[this.GfLoop] = false;
					if (this.MultiplayerGame)
					{
						this.GiraffeSpeed[this.GfLoop] = this.GiraffeRunSpeed;
					}
					else
					{
						this.GiraffeSpeed[this.GfLoop] = this.GiraffeRunSpeed / 2f;
					}
					this.GiraffeAniState[this.GfLoop].speed = this.GiraffeSpeed[this.GfLoop];
					this.GiraffeFrameSpeed[this.GfLoop] = 0f;
					if (!this.GiraffeDieSound.isPlaying)
					{
						this.GiraffeDieSound.Play();
					}
				}
				// A 1-in-300 roll can change state only after GiraffeDecideTime passes 100. The
				// counter resets on every change, so at least 101 counted calls separate two
				// changes.
				this.rndNo = UnityEngine.Random.Range(0, 300);
				if (this.MultiplayerGame)
				{
					// Multiplayer decision: on a change, GiraffeRndState plus the index is sent.
					// An idle or running giraffe starts walking, and a walking one goes idle.
					this.GiraffeDecideTime[this.GfLoop]++;
					if (this.rndNo == 50 && this.GiraffeDecideTime[this.GfLoop] > 100)
					{
						this.MessageContent = "GiraffeRndState" + this.GfLoop;
						GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", this.MessageContent, "1", true);
						this.GiraffeDecideTime[this.GfLoop] = 0;
						if (this.GiraffeIdle[this.GfLoop] || this.GiraffeRun[this.GfLoop])
						{
							this.GiraffeAnimation[this.GfLoop].CrossFade("GiraffeWalk");
							this.GiraffeIdle[this.GfLoop] = false;
							this.GiraffeRun[this.GfLoop] = false;
							this.GiraffeWalk[this.GfLoop] = true;
							this.GiraffeSpeed[this.GfLoop] = this.GiraffeWalkSpeed;
						}
						else if (this.GiraffeWalk[this.GfLoop])
						{
							this.GiraffeAnimation[this.GfLoop].CrossFade("GiraffeIdle");
							this.GiraffeWalk[this.GfLoop] = false;
							this.GiraffeIdle[this.GfLoop] = true;
							this.GiraffeSpeed[this.GfLoop] = 0f;
						}
						this.GiraffeAniState[this.GfLoop].speed = this.GiraffeSpeed[this.GfLoop];
					}
				}
				else if (this.GiraffeSlow[this.GfLoop] || this.GiraffeFast[this.GfLoop])
				{
					// Single-player ramp, active while Slow or Fast is set. It replaces random
					// decisions, and GiraffeDecideTime does not advance meanwhile. When slowing,
					// clip speed drops 0.01 a call and path speed 0.02 a call.
					if (this.GiraffeSlow[this.GfLoop])
					{
						if (!(this.GiraffeFrameSpeed[this.GfLoop] <= 0f))
						{
							this.GiraffeFrameSpeed[this.GfLoop] -= 0.01f;
						}
						// The giraffe slows until its speed is within 0.4 of walk speed, then
						// snaps to walk. With a run speed of 2.0 and a walk speed of 0.6, the
						// speed falls to 1.0 in about 50 calls, then the giraffe walks at 0.6.
						if (!(this.GiraffeSpeed[this.GfLoop] <= this.GiraffeWalkSpeed + 0.4f))
						{
							this.GiraffeSpeed[this.GfLoop] -= 0.02f;
						}
						else
						{
							this.GiraffeSpeed[this.GfLoop] = this.GiraffeWalkSpeed;
							this.GiraffeAnimation[this.GfLoop].CrossFade("GiraffeWalk");
							this.GiraffeSlow[this.GfLoop] = false;
							this.GiraffeWalk[this.GfLoop] = true;
							this.GiraffeRun[this.GfLoop] = false;
						}
					}
					// When speeding up, clip speed rises by 0.1 a call until it reaches 1 or more,
					// and path speed by 0.02 a call up to run speed. From half of a 2.0 run speed
					// that takes about 50 calls.
					if (this.GiraffeFast[this.GfLoop])
					{
						if (!(this.GiraffeFrameSpeed[this.GfLoop] >= 1f))
						{
							this.GiraffeFrameSpeed[this.GfLoop] += 0.1f;
						}
						// At run speed Fast clears and GiraffeRun stays set. A later decision can
						// then send the giraffe into the Slow ramp.
						if (!(this.GiraffeSpeed[this.GfLoop] >= this.GiraffeRunSpeed))
						{
							this.GiraffeSpeed[this.GfLoop] += 0.02f;
						}
						else
						{
							this.GiraffeSpeed[this.GfLoop] = this.GiraffeRunSpeed;
							this.GiraffeFast[this.GfLoop] = false;
						}
					}
					// The run clip's own playback speed follows GiraffeFrameSpeed. This is
					// separate from the path state speed, which moves the giraffe along its route.
					this.GiraffeAnimation[this.GfLoop]["GiraffeRun"].speed = this.GiraffeFrameSpeed[this.GfLoop];
					this.GiraffeAniState[this.GfLoop].speed = this.GiraffeSpeed[this.GfLoop];
				}
				else
				{
					// Single-player decision: idle goes to walk and walk goes to idle. A run is
					// never ended directly here; it only switches on the Slow ramp.
					this.GiraffeDecideTime[this.GfLoop]++;
					if (this.rndNo == 50 && this.GiraffeDecideTime[this.GfLoop] > 100)
					{
						this.GiraffeDecideTime[this.GfLoop] = 0;
						if (this.GiraffeIdle[this.GfLoop])
						{
							this.GiraffeAnimation[this.GfLoop].CrossFade("GiraffeWalk");
							this.GiraffeIdle[this.GfLoop] = false;
							this.GiraffeWalk[this.GfLoop] = true;
							this.GiraffeSpeed[this.GfLoop] = this.GiraffeWalkSpeed;
						}
						else if (this.GiraffeWalk[this.GfLoop])
						{
							this.GiraffeAnimation[this.GfLoop].CrossFade("GiraffeIdle");
							this.GiraffeWalk[this.GfLoop] = false;
							this.GiraffeIdle[this.GfLoop] = true;
							this.GiraffeSpeed[this.GfLoop] = 0f;
						}
						else if (this.GiraffeRun[this.GfLoop])
						{
							this.GiraffeSlow[this.GfLoop] = true;
							this.GiraffeFast[this.GfLoop] = false;
						}
						this.GiraffeAniState[this.GfLoop].speed = this.GiraffeSpeed[this.GfLoop];
					}
				}
				// A received GiraffeNearJeepText of 1 sets full run speed and clip speed 1 at
				// once. The local triggers start the clip at 0 instead.
				this.MPRecieveNo = UnityBuiltins.parseInt(this.GiraffeNearJeepText[this.GfLoop].text);
				if (this.MPRecieveNo == 1)
				{
					this.GiraffeNearJeepText[this.GfLoop].text = "0";
					this.GiraffeAnimation[this.GfLoop].CrossFade("GiraffeRun");
					this.GiraffeFast[this.GfLoop] = true;
					this.GiraffeSlow[this.GfLoop] = false;
					this.GiraffeRun[this.GfLoop] = true;
					this.GiraffeWalk[this.GfLoop] = false;
					this.GiraffeIdle[this.GfLoop] = false;
					this.GiraffeSpeed[this.GfLoop] = this.GiraffeRunSpeed;
					this.GiraffeAniState[this.GfLoop].speed = this.GiraffeSpeed[this.GfLoop];
					this.GiraffeFrameSpeed[this.GfLoop] = 1f;
					if (!this.GiraffeDieSound.isPlaying)
					{
						this.GiraffeDieSound.Play();
					}
				}
				// A positive GiraffeWalkText counts a hit and always plays the sound. A giraffe
				// not yet running starts running at full speed with the clip at 0.
				this.MPRecieveNo = UnityBuiltins.parseInt(this.GiraffeWalkText[this.GfLoop].text);
				if (this.MPRecieveNo > 0)
				{
					this.GiraffeWalkText[this.GfLoop].text = "0";
					this.GiraffeHitCount[this.GfLoop]++;
					this.GiraffeDieSound.Play();
					if (!this.GiraffeRun[this.GfLoop])
					{
						this.GiraffeAnimation[this.GfLoop].CrossFade("GiraffeRun");
						this.GiraffeFast[this.GfLoop] = true;
						this.GiraffeSlow[this.GfLoop] = false;
						this.GiraffeRun[this.GfLoop] = true;
						this.GiraffeWalk[this.GfLoop] = false;
						this.GiraffeIdle[this.GfLoop] = false;
						this.GiraffeSpeed[this.GfLoop] = this.GiraffeRunSpeed;
						this.GiraffeAniState[this.GfLoop].speed = this.GiraffeSpeed[this.GfLoop];
						this.GiraffeFrameSpeed[this.GfLoop] = 0f;
					}
				}
			}
			// Death completion for giraffes, with the same ordering as the elephants: shadow off,
			// fade material and alpha 1 are set before the MPIdidKill return.
			if (!this.GiraffeDead[this.GfLoop] && this.GiraffeDying[this.GfLoop] && !this.GiraffeAnimation[this.GfLoop].isPlaying)
			{
				this.GiraffeDead[this.GfLoop] = true;
				this.GiraffeDying[this.GfLoop] = false;
				this.GiraffeShadowObj[this.GfLoop].active = false;
				this.GiraffeRenderer[this.GfLoop].material = this.FadeGiraffeMaterial[this.GfLoop];
				this.GiraffeFadeDead[this.GfLoop] = 1;
				if (!this.MPIdidKill)
				{
					return;
				}
				this.EndBulletCam();
				this.StatsAnimalNameText.text = this.AnimalNameGiraffe;
				// Giraffe labels sit lower than any other animal's: base y values of 190 and 160
				// instead of 260 and 230, before scaling.
				this.StatsDistanceText.pixelOffset = new Vector2(184f, 190f);
				this.StatsMetresText.pixelOffset = new Vector2(186f, 160f);
				Vector2 offset = this.StatsDistanceText.pixelOffset;
				offset.x = offset.x * this.TScreenX;
				offset.y = offset.y * this.TScreenY;
				this.StatsDistanceText.pixelOffset = offset;
				offset = this.StatsMetresText.pixelOffset;
				offset.x = offset.x * this.TScreenX;
				offset.y = offset.y * this.TScreenY;
				this.StatsMetresText.pixelOffset = offset;
				this.StatsSetUp();
				Color statsColor = this.StatsGiraffeMaterial.color;
				statsColor.a = 0f;
				this.StatsGiraffeMaterial.color = statsColor;
				this.StatsGiraffeOb.active = true;
				this.StatsGiraffeBodyOb.active = true;
			}
			// The fade waits while StatsGiraffeOb is active. Alpha falls by 0.01 while it is
			// positive.
			if (this.GiraffeDead[this.GfLoop] && this.GiraffeObj[this.GfLoop].active && !this.StatsGiraffeOb.active)
			{
				if (!(this.GiraffeFadeDead[this.GfLoop] <= 0f))
				{
					this.GiraffeFadeDead[this.GfLoop] -= 0.01f;
				}
				Color fadeColor = this.FadeGiraffeMaterial[this.GfLoop].color;
				fadeColor.a = this.GiraffeFadeDead[this.GfLoop];
				this.FadeGiraffeMaterial[this.GfLoop].color = fadeColor;
				if (this.FadeGiraffeMaterial[this.GfLoop].color.a <= 0f)
				{
					this.GiraffeRndActivateText[this.GfLoop].text = "0";
					this.GiraffePathTimeText[this.GfLoop].text = "0";
					this.GiraffeNearJeepText[this.GfLoop].text = "0";
					this.GiraffeJunctionText[this.GfLoop].text = "0";
					this.GiraffeRndStateText[this.GfLoop].text = "0";
					this.GiraffeIdleText[this.GfLoop].text = "0";
					this.GiraffeWalkText[this.GfLoop].text = "0";
					this.GiraffeRunText[this.GfLoop].text = "0";
					this.GiraffeDyingText[this.GfLoop].text = "0";
					// Respawn: the state is taken again from the Path clip, and junction data,
					// ramps, the decide counter and the chased flag all return to start values.
					this.GiraffeAniState[this.GfLoop] = this.GiraffePathAni[this.GfLoop]["Path"];
					this.GiraffeHitCount[this.GfLoop] = 0;
					this.GiraffeJunction[this.GfLoop] = false;
					this.GiraffeJunTime[this.GfLoop] = 0f;
					this.GiraffeJuNewTime[this.GfLoop] = 0f;
					this.GiraffePathTime[this.GfLoop] = 0f;
					this.GiraffeFast[this.GfLoop] = false;
					this.GiraffeSlow[this.GfLoop] = false;
					this.GiraffeDecideTime[this.GfLoop] = 0;
					this.GiraffeChased[this.GfLoop] = false;
					this.GiraffeWalk[this.GfLoop] = false;
					this.GiraffeRun[this.GfLoop] = false;
					this.GiraffeIdle[this.GfLoop] = false;
					this.GiraffeDying[this.GfLoop] = false;
					this.GiraffeFadeDead[this.GfLoop] = 1;
					this.GiraffeRenderer[this.GfLoop].material = this.GiraffeMaterial;
					// The run clip speed goes back to 1, so the first run after the respawn plays
					// at normal rate until a trigger resets it.
					this.GiraffeFrameSpeed[this.GfLoop] = 1f;
					this.GiraffeAnimation[this.GfLoop]["GiraffeRun"].speed = this.GiraffeFrameSpeed[this.GfLoop];
					this.GiraffeObj[this.GfLoop].active = true;
					this.GiraffeBodyObj[this.GfLoop].active = true;
					this.GiraffeColObj[this.GfLoop].active = true;
					this.GiraffePathObj[this.GfLoop].active = true;
					if (!this.LowGradeGame)
					{
						this.GiraffeShadowObj[this.GfLoop].active = true;
					}
					this.GiraffePathAni[this.GfLoop].enabled = true;
					this.GiraffeDead[this.GfLoop] = false;
					// As with the elephants, the respawn time is read from NewRespawnJunctionNo
					// after AnimalRespawn, sent to peers, and applied as the walk start.
					this.AnimalRespawn();
					if (this.MultiplayerGame)
					{
						this.MessageContent = "GiraffePathTime" + this.GfLoop;
						GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", this.MessageContent, this.NewRespawnJunctionNo.ToString(), true);
					}
					this.GiraffePathTime[this.GfLoop] = this.NewRespawnJunctionNo;
					this.GiraffeSpeed[this.GfLoop] = this.GiraffeWalkSpeed;
					this.GiraffeAniState[this.GfLoop].time = this.GiraffePathTime[this.GfLoop];
					this.GiraffeAniState[this.GfLoop].speed = this.GiraffeSpeed[this.GfLoop];
					this.GiraffeAnimation[this.GfLoop].Play("GiraffeWalk");
					this.GiraffeWalk[this.GfLoop] = true;
				}
			}
		}
		// Five lionesses. Passengers skip them. Lionesses flagged Area1Lioness leave out the path
		// logic and react only to LionessRunText and death in this method.
		for (this.LiLoop = 0; this.LiLoop < 5; this.LiLoop++)
		{
			if (this.MultiplayerGame && this.MPTypePassenger)
			{
				continue;
			}
			this.MPRecieveNo = UnityBuiltins.parseInt(this.LionessDyingText[this.LiLoop].text);
			if (this.MPRecieveNo > 0)
			{
				this.LionessDyingText[this.LiLoop].text = "0";
				this.LionessAnimation[this.LiLoop].CrossFade("LionessDie");
				this.LionessDying[this.LiLoop] = true;
				this.LionessAniState[this.LiLoop].speed = 0f;
				this.LionessPathAni[this.LiLoop].enabled = false;
				this.LionessPathObj[this.LiLoop].active = false;
				// Coins by index: 0 earns 25, 1 earns 20, 2 earns 40, 3 earns 30 and 4 earns 25.
				if (this.LiLoop == 0)
				{
					this.StatsWeightText.text = this.AnimalLioness0KillWeight;
					this.CoinsEarned = 25;
				}
				if (this.LiLoop == 1)
				{
					this.StatsWeightText.text = this.AnimalLioness1KillWeight;
					this.CoinsEarned = 20;
				}
				if (this.LiLoop == 2)
				{
					this.StatsWeightText.text = this.AnimalLioness2KillWeight;
					this.CoinsEarned = 40;
				}
				if (this.LiLoop == 3)
				{
					this.StatsWeightText.text = this.AnimalLioness3KillWeight;
					this.CoinsEarned = 30;
				}
				if (this.LiLoop == 4)
				{
					this.StatsWeightText.text = this.AnimalLioness4KillWeight;
					this.CoinsEarned = 25;
				}
				this.MPCoinsUpdate();
				this.LionessColObj[this.LiLoop].active = false;
				this.LionDieSound.Play();
			}
			// Path behaviour needs the lioness to be alive and not in Area1.
			if (!this.LionessDead[this.LiLoop] && !this.LionessDying[this.LiLoop] && !this.Area1Lioness[this.LiLoop])
			{
				this.LionessPathTime[this.LiLoop] = this.LionessAniState[this.LiLoop].time;
				if (!this.LionessJunction[this.LiLoop])
				{
					float pathTime = this.LionessPathTime[this.LiLoop];
					// The junction windows are the elephant set, with 369 widened to (367, 369),
					// plus 146 and a second group from 456 to 660 listed out of order. The windows
					// (453, 456) and (456, 458) meet at 456 but both are open, so a time of
					// exactly 456 matches neither.
					if (!(pathTime <= 39f) && !(pathTime >= 42f)) { this.LionessJunction[this.LiLoop] = true; this.LionessJunTime[this.LiLoop] = 42f; }
					if (!(pathTime <= 47f) && !(pathTime >= 50f)) { this.LionessJunction[this.LiLoop] = true; this.LionessJunTime[this.LiLoop] = 50f; }
					if (!(pathTime <= 57f) && !(pathTime >= 60f)) { this.LionessJunction[this.LiLoop] = true; this.LionessJunTime[this.LiLoop] = 60f; }
					if (!(pathTime <= 67f) && !(pathTime >= 70f)) { this.LionessJunction[this.LiLoop] = true; this.LionessJunTime[this.LiLoop] = 70f; }
					if (!(pathTime <= 89f) && !(pathTime >= 92f)) { this.LionessJunction[this.LiLoop] = true; this.LionessJunTime[this.LiLoop] = 92f; }
					if (!(pathTime <= 97f) && !(pathTime >= 100f)) { this.LionessJunction[this.LiLoop] = true; this.LionessJunTime[this.LiLoop] = 100f; }
					if (!(pathTime <= 105f) && !(pathTime >= 108f)) { this.LionessJunction[this.LiLoop] = true; this.LionessJunTime[this.LiLoop] = 108f; }
					if (!(pathTime <= 137f) && !(pathTime >= 140f)) { this.LionessJunction[this.LiLoop] = true; this.LionessJunTime[this.LiLoop] = 140f; }
					if (!(pathTime <= 143f) && !(pathTime >= 146f)) { this.LionessJunction[this.LiLoop] = true; this.LionessJunTime[this.LiLoop] = 146f; }
					if (!(pathTime <= 150f) && !(pathTime >= 153f)) { this.LionessJunction[this.LiLoop] = true; this.LionessJunTime[this.LiLoop] = 153f; }
					if (!(pathTime <= 187f) && !(pathTime >= 190f)) { this.LionessJunction[this.LiLoop] = true; this.LionessJunTime[this.LiLoop] = 190f; }
					if (!(pathTime <= 231f) && !(pathTime >= 234f)) { this.LionessJunction[this.LiLoop] = true; this.LionessJunTime[this.LiLoop] = 234f; }
					if (!(pathTime <= 252f) && !(pathTime >= 255f)) { this.LionessJunction[this.LiLoop] = true; this.LionessJunTime[this.LiLoop] = 255f; }
					if (!(pathTime <= 265f) && !(pathTime >= 268f)) { this.LionessJunction[this.LiLoop] = true; this.LionessJunTime[this.LiLoop] = 268f; }
					if (!(pathTime <= 273f) && !(pathTime >= 276f)) { this.LionessJunction[this.LiLoop] = true; this.LionessJunTime[this.LiLoop] = 276f; }
					if (!(pathTime <= 293f) && !(pathTime >= 296f)) { this.LionessJunction[this.LiLoop] = true; this.LionessJunTime[this.LiLoop] = 296f; }
					if (!(pathTime <= 297f) && !(pathTime >= 300f)) { this.LionessJunction[this.LiLoop] = true; this.LionessJunTime[this.LiLoop] = 300f; }
					if (!(pathTime <= 319f) && !(pathTime >= 322f)) { this.LionessJunction[this.LiLoop] = true; this.LionessJunTime[this.LiLoop] = 322f; }
					if (!(pathTime <= 333f) && !(pathTime >= 336f)) { this.LionessJunction[this.LiLoop] = true; this.LionessJunTime[this.LiLoop] = 336f; }
					if (!(pathTime <= 350f) && !(pathTime >= 353f)) { this.LionessJunction[this.LiLoop] = true; this.LionessJunTime[this.LiLoop] = 353f; }
					if (!(pathTime <= 355f) && !(pathTime >= 358f)) { this.LionessJunction[this.LiLoop] = true; this.LionessJunTime[this.LiLoop] = 358f; }
					if (!(pathTime <= 363f) && !(pathTime >= 366f)) { this.LionessJunction[this.LiLoop] = true; this.LionessJunTime[this.LiLoop] = 366f; }
					if (!(pathTime <= 367f) && !(pathTime >= 369f)) { this.LionessJunction[this.LiLoop] = true; this.LionessJunTime[this.LiLoop] = 369f; }
					if (!(pathTime <= 375f) && !(pathTime >= 378f)) { this.LionessJunction[this.LiLoop] = true; this.LionessJunTime[this.LiLoop] = 378f; }
					if (!(pathTime <= 399f) && !(pathTime >= 402f)) { this.LionessJunction[this.LiLoop] = true; this.LionessJunTime[this.LiLoop] = 402f; }
					if (!(pathTime <= 537f) && !(pathTime >= 540f)) { this.LionessJunction[this.LiLoop] = true; this.LionessJunTime[this.LiLoop] = 540f; }
					if (!(pathTime <= 491f) && !(pathTime >= 494f)) { this.LionessJunction[this.LiLoop] = true; this.LionessJunTime[this.LiLoop] = 494f; }
					if (!(pathTime <= 575f) && !(pathTime >= 578f)) { this.LionessJunction[this.LiLoop] = true; this.LionessJunTime[this.LiLoop] = 578f; }
					if (!(pathTime <= 519f) && !(pathTime >= 522f)) { this.LionessJunction[this.LiLoop] = true; this.LionessJunTime[this.LiLoop] = 522f; }
					if (!(pathTime <= 601f) && !(pathTime >= 604f)) { this.LionessJunction[this.LiLoop] = true; this.LionessJunTime[this.LiLoop] = 604f; }
					if (!(pathTime <= 453f) && !(pathTime >= 456f)) { this.LionessJunction[this.LiLoop] = true; this.LionessJunTime[this.LiLoop] = 456f; }
					if (!(pathTime <= 629f) && !(pathTime >= 632f)) { this.LionessJunction[this.LiLoop] = true; this.LionessJunTime[this.LiLoop] = 632f; }
					if (!(pathTime <= 456f) && !(pathTime >= 458f)) { this.LionessJunction[this.LiLoop] = true; this.LionessJunTime[this.LiLoop] = 458f; }
					if (!(pathTime <= 657f) && !(pathTime >= 660f)) { this.LionessJunction[this.LiLoop] = true; this.LionessJunTime[this.LiLoop] = 660f; }
					// When a junction is pending, a roll of 2 to 5 uses the mapped branch. It adds
					// 146 to 236 and four forks in the higher group: 494 to 542, 522 to 580, 456
					// to 606 and 458 to 634.
					if (this.LionessJunction[this.LiLoop])
					{
						float junTime = this.LionessJunTime[this.LiLoop];
						this.rndNo = UnityEngine.Random.Range(0, 6);
						if (this.rndNo >= 2)
						{
							if (junTime == 42f) this.LionessJuNewTime[this.LiLoop] = 380f;
							if (junTime == 50f) this.LionessJuNewTime[this.LiLoop] = 338f;
							if (junTime == 60f) this.LionessJuNewTime[this.LiLoop] = 360f;
							if (junTime == 70f) this.LionessJuNewTime[this.LiLoop] = 325f;
							if (junTime == 92f) this.LionessJuNewTime[this.LiLoop] = 256f;
							if (junTime == 100f) this.LionessJuNewTime[this.LiLoop] = 142f;
							if (junTime == 108f) this.LionessJuNewTime[this.LiLoop] = 192.6f;
							if (junTime == 146f) this.LionessJuNewTime[this.LiLoop] = 236f;
							if (junTime == 153f) this.LionessJuNewTime[this.LiLoop] = 204f;
							if (junTime == 268f) this.LionessJuNewTime[this.LiLoop] = 278f;
							if (junTime == 296f) this.LionessJuNewTime[this.LiLoop] = 370f;
							if (junTime == 336f) this.LionessJuNewTime[this.LiLoop] = 1f;
							if (junTime == 300f) this.LionessJuNewTime[this.LiLoop] = 42f;
							if (junTime == 353f) this.LionessJuNewTime[this.LiLoop] = 368f;
							if (junTime == 494f) this.LionessJuNewTime[this.LiLoop] = 542f;
							if (junTime == 522f) this.LionessJuNewTime[this.LiLoop] = 580f;
							if (junTime == 456f) this.LionessJuNewTime[this.LiLoop] = 606f;
							if (junTime == 458f) this.LionessJuNewTime[this.LiLoop] = 634f;
						}
						else
						{
							this.LionessJuNewTime[this.LiLoop] = junTime;
							if (junTime == 336f) this.LionessJuNewTime[this.LiLoop] = 80f;
							if (junTime == 300f) this.LionessJuNewTime[this.LiLoop] = 380f;
						}
						if (junTime == 140f) this.LionessJuNewTime[this.LiLoop] = 0f;
						if (junTime == 190f) this.LionessJuNewTime[this.LiLoop] = 80f;
						if (junTime == 234f) this.LionessJuNewTime[this.LiLoop] = 311f;
						if (junTime == 255f) this.LionessJuNewTime[this.LiLoop] = 80f;
						if (junTime == 276f) this.LionessJuNewTime[this.LiLoop] = 311f;
						if (junTime == 322f) this.LionessJuNewTime[this.LiLoop] = 44f;
						if (junTime == 358f) this.LionessJuNewTime[this.LiLoop] = 286f;
						if (junTime == 366f) this.LionessJuNewTime[this.LiLoop] = 278.05f;
						if (junTime == 369f) this.LionessJuNewTime[this.LiLoop] = 56f;
						if (junTime == 378f) this.LionessJuNewTime[this.LiLoop] = 114f;
						if (junTime == 402f) this.LionessJuNewTime[this.LiLoop] = 302f;
						// Fixed destinations for the higher group, whatever the roll: 540 to 404,
						// 578 to 520, 604 to 454, 632 to 482 and 660 to 518. This links that
						// section back to the lower routes.
						if (junTime == 540f) this.LionessJuNewTime[this.LiLoop] = 404f;
						if (junTime == 578f) this.LionessJuNewTime[this.LiLoop] = 520f;
						if (junTime == 604f) this.LionessJuNewTime[this.LiLoop] = 454f;
						if (junTime == 632f) this.LionessJuNewTime[this.LiLoop] = 482f;
						if (junTime == 660f) this.LionessJuNewTime[this.LiLoop] = 518f;
						if (this.MultiplayerGame)
						{
							this.MessageContent = "LionessJunction" + this.LiLoop;
							GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", this.MessageContent, this.LionessJuNewTime[this.LiLoop].ToString(), true);
						}
					}
				}
				// With a mapped roll, a lioness at 494.1 jumps to 542.1. With a roll of 0 or 1 it
				// stays on the same time, and only the flag clears.
				if (this.LionessJunction[this.LiLoop] && !(this.LionessPathTime[this.LiLoop] <= this.LionessJunTime[this.LiLoop]))
				{
					this.LionessAniState[this.LiLoop].time = this.LionessJuNewTime[this.LiLoop] + (this.LionessPathTime[this.LiLoop] - this.LionessJunTime[this.LiLoop]);
					this.LionessJunction[this.LiLoop] = false;
				}
				this.rndNo = UnityEngine.Random.Range(0, 60);
				// Camera trigger: a 1-in-60 roll within 14 units. Speed is half of LionessRunSpeed
				// in single player, which the Fast ramp raises, and full speed in multiplayer.
				if (this.rndNo == 50 && Vector3.Distance(this.Lioness[this.LiLoop].position, this.CameraTransform.position) < 14f && !this.LionessRun[this.LiLoop])
				{
					if (this.MultiplayerGame)
					{
						this.MessageContent = "LionessNearJeep" + this.LiLoop;
						GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", this.MessageContent, "1", true);
					}
					this.LionessAnimation[this.LiLoop].CrossFade("LionessRun");
					this.LionessRun[this.LiLoop] = true;
					this.LionessWalk[this.LiLoop] = false;
					this.LionessIdle[this.LiLoop] = false;
					this.LionessFast[this.LiLoop] = true;
					this.LionessSlow[this.LiLoop] = false;
					if (this.MultiplayerGame)
					{
						this.LionessSpeed[this.LiLoop] = this.LionessRunSpeed;
					}
					else
					{
						this.LionessSpeed[this.LiLoop] = this.LionessRunSpeed / 2f;
					}
					this.LionessAniState[this.LiLoop].speed = this.LionessSpeed[this.LiLoop];
					this.LionessFrameSpeed[this.LiLoop] = 0f;
					if (!this.LionDieSound.isPlaying)
					{
						this.LionDieSound.Play();
					}
				}
				this.rndNo = UnityEngine.Random.Range(0, 400);
				if (this.MultiplayerGame)
				{
					// Lionesses check ElephantDecideTime-style timing against 60 frames, and the
					// roll is one in 400.
					this.LionessDecideTime[this.LiLoop]++;
					if (this.rndNo == 50 && this.LionessDecideTime[this.LiLoop] > 60)
					{
						// On a change the counter resets and LionessRndState plus the index is
						// sent. An idle or running lioness goes straight to walking.
						this.LionessDecideTime[this.LiLoop] = 0;
						this.MessageContent = "LionessRndState" + this.LiLoop;
						GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", this.MessageContent, "1", true);
						if (this.LionessIdle[this.LiLoop] || this.LionessRun[this.LiLoop])
						{
							this.LionessAnimation[this.LiLoop].CrossFade("LionessWalk");
							this.LionessIdle[this.LiLoop] = false;
							this.LionessRun[this.LiLoop] = false;
							this.LionessWalk[this.LiLoop] = true;
							this.LionessSpeed[this.LiLoop] = this.LionessWalkSpeed;
						}
						else if (this.LionessWalk[this.LiLoop])
						{
							// From walking, a second roll of 0 to 8 sends the lioness running when
							// it is above 5, 3 chances in 9, and to idle otherwise. In multiplayer
							// the run choice also sends the key LionessIdle and sets full run
							// speed.
							this.rndNo = UnityEngine.Random.Range(0, 9);
							if (this.rndNo > 5)
							{
								this.MessageContent = "LionessIdle" + this.LiLoop;
								GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", this.MessageContent, "1", true);
								this.LionessAnimation[this.LiLoop].CrossFade("LionessRun");
								this.LionessRun[this.LiLoop] = true;
								this.LionessWalk[this.LiLoop] = false;
								this.LionessFast[this.LiLoop] = true;
								this.LionessSlow[this.LiLoop] = false;
								this.LionessSpeed[this.LiLoop] = this.LionessRunSpeed;
								this.LionessFrameSpeed[this.LiLoop] = 0f;
							}
							else
							{
								this.LionessAnimation[this.LiLoop].CrossFade("LionessIdle");
								this.LionessWalk[this.LiLoop] = false;
								this.LionessIdle[this.LiLoop] = true;
								this.LionessSpeed[this.LiLoop] = 0f;
							}
						}
						this.LionessAniState[this.LiLoop].speed = this.LionessSpeed[this.LiLoop];
					}
				}
				else if (this.LionessSlow[this.LiLoop] || this.LionessFast[this.LiLoop])
				{
					// Single-player ramp, the same as the giraffe's except that slowing stops
					// within 0.2 of walk speed, not 0.4.
					if (this.LionessSlow[this.LiLoop])
					{
						if (!(this.LionessFrameSpeed[this.LiLoop] <= 0f))
						{
							this.LionessFrameSpeed[this.LiLoop] -= 0.01f;
						}
						// With a run speed of 1.6 and a walk speed of 0.4, the speed falls by 0.02
						// a call from 1.6 to 0.6, about 50 calls, then snaps to 0.4 and the walk
						// clip cross-fades in.
						if (!(this.LionessSpeed[this.LiLoop] <= this.LionessWalkSpeed + 0.2f))
						{
							this.LionessSpeed[this.LiLoop] -= 0.02f;
						}
						else
						{
							this.LionessSpeed[this.LiLoop] = this.LionessWalkSpeed;
							this.LionessAnimation[this.LiLoop].CrossFade("LionessWalk");
							this.LionessSlow[this.LiLoop] = false;
							this.LionessWalk[this.LiLoop] = true;
							this.LionessRun[this.LiLoop] = false;
						}
					}
					if (this.LionessFast[this.LiLoop])
					{
						if (!(this.LionessFrameSpeed[this.LiLoop] >= 1f))
						{
							this.LionessFrameSpeed[this.LiLoop] += 0.1f;
						}
						if (!(this.LionessSpeed[this.LiLoop] >= this.LionessRunSpeed))
						{
							this.LionessSpeed[this.LiLoop] += 0.02f;
						}
						else
						{
							this.LionessSpeed[this.LiLoop] = this.LionessRunSpeed;
							this.LionessFast[this.LiLoop] = false;
						}
					}
					this.LionessAnimation[this.LiLoop]["LionessRun"].speed = this.LionessFrameSpeed[this.LiLoop];
					this.LionessAniState[this.LiLoop].speed = this.LionessSpeed[this.LiLoop];
				}
				else
				{
					// Single-player decision after at least 61 counted calls: idle goes to walk,
					// walk goes to run (3 in 9) or idle, and run starts the Slow ramp.
					this.LionessDecideTime[this.LiLoop]++;
					if (this.rndNo == 50 && this.LionessDecideTime[this.LiLoop] > 60)
					{
						this.LionessDecideTime[this.LiLoop] = 0;
						if (this.LionessIdle[this.LiLoop])
						{
							this.LionessAnimation[this.LiLoop].CrossFade("LionessWalk");
							this.LionessIdle[this.LiLoop] = false;
							this.LionessWalk[this.LiLoop] = true;
							this.LionessSpeed[this.LiLoop] = this.LionessWalkSpeed;
						}
						else if (this.LionessWalk[this.LiLoop])
						{
							this.rndNo = UnityEngine.Random.Range(0, 9);
							if (this.rndNo > 5)
							{
								this.LionessAnimation[this.LiLoop].CrossFade("LionessRun");
								this.LionessRun[this.LiLoop] = true;
								this.LionessWalk[this.LiLoop] = false;
								this.LionessFast[this.LiLoop] = true;
								this.LionessSlow[this.LiLoop] = false;
								// A run chosen here starts at half speed with the clip at 0, and
								// the Fast ramp raises both on later calls.
								this.LionessSpeed[this.LiLoop] = this.LionessRunSpeed / 2f;
								this.LionessFrameSpeed[this.LiLoop] = 0f;
							}
							else
							{
								this.LionessAnimation[this.LiLoop].CrossFade("LionessIdle");
								this.LionessWalk[this.LiLoop] = false;
								this.LionessIdle[this.LiLoop] = true;
								this.LionessSpeed[this.LiLoop] = 0f;
							}
						}
						else if (this.LionessRun[this.LiLoop])
						{
							this.LionessSlow[this.LiLoop] = true;
							this.LionessFast[this.LiLoop] = false;
						}
						this.LionessAniState[this.LiLoop].speed = this.LionessSpeed[this.LiLoop];
					}
				}
				// A received LionessNearJeepText of 1 sets full run speed at once. The clip speed
				// is reset to 0, and in single player the ramp raises it.
				this.MPRecieveNo = UnityBuiltins.parseInt(this.LionessNearJeepText[this.LiLoop].text);
				if (this.MPRecieveNo == 1)
				{
					this.LionessNearJeepText[this.LiLoop].text = "0";
					this.LionessAnimation[this.LiLoop].CrossFade("LionessRun");
					this.LionessRun[this.LiLoop] = true;
					this.LionessWalk[this.LiLoop] = false;
					this.LionessIdle[this.LiLoop] = false;
					this.LionessFast[this.LiLoop] = true;
					this.LionessSlow[this.LiLoop] = false;
					this.LionessSpeed[this.LiLoop] = this.LionessRunSpeed;
					this.LionessAniState[this.LiLoop].speed = this.LionessSpeed[this.LiLoop];
					this.LionessFrameSpeed[this.LiLoop] = 0f;
					if (!this.LionDieSound.isPlaying)
					{
						this.LionDieSound.Play();
					}
				}
			}
			// This run trigger sits outside the Area1 test above, so it applies to every living
			// lioness, Area1 ones included.
			if (!this.LionessDead[this.LiLoop] && !this.LionessDying[this.LiLoop])
			{
				this.MPRecieveNo = UnityBuiltins.parseInt(this.LionessRunText[this.LiLoop].text);
				if (this.MPRecieveNo > 0)
				{
					this.LionessRunText[this.LiLoop].text = "0";
					this.LionessAnimation[this.LiLoop].CrossFade("LionessRun");
					this.LionessRun[this.LiLoop] = true;
					this.LionessWalk[this.LiLoop] = false;
					this.LionessIdle[this.LiLoop] = false;
					this.LionessFast[this.LiLoop] = true;
					this.LionessSlow[this.LiLoop] = false;
					// If this lioness is in Area1, one trigger wakes every Area1 lioness among
					// indices 0 to 3. Each gets a fixed speed (1.4, 1.2, 1.1 and 1.1) and has its
					// Area1Idle flag cleared. Index 4 has no entry here, and no clip speed is
					// changed.
					if (this.Area1Lioness[this.LiLoop])
					{
						if (this.Area1Lioness[0])
						{
							this.LionessSpeed[0] = 1.4f;
							this.LionessAniState[0].speed = this.LionessSpeed[0];
							this.Area1Idle[0] = false;
						}
						if (this.Area1Lioness[1])
						{
							this.LionessSpeed[1] = 1.2f;
							this.LionessAniState[1].speed = this.LionessSpeed[1];
							this.Area1Idle[1] = false;
						}
						if (this.Area1Lioness[2])
						{
							this.LionessSpeed[2] = 1.1f;
							this.LionessAniState[2].speed = this.LionessSpeed[2];
							this.Area1Idle[2] = false;
						}
						if (this.Area1Lioness[3])
						{
							this.LionessSpeed[3] = 1.1f;
							this.LionessAniState[3].speed = this.LionessSpeed[3];
							this.Area1Idle[3] = false;
						}
					}
					else
					{
						// A lioness on a path gets full run speed and a clip speed of 0. In single
						// player the Fast ramp then raises the clip speed by 0.1 a call.
						this.LionessSpeed[this.LiLoop] = this.LionessRunSpeed;
						this.LionessAniState[this.LiLoop].speed = this.LionessSpeed[this.LiLoop];
						this.LionessFrameSpeed[this.LiLoop] = 0f;
					}
					if (!this.LionDieSound.isPlaying)
					{
						this.LionDieSound.Play();
					}
				}
			}
			// Death completion for lionesses: shadow off, fade material, alpha 1, and then the
			// MPIdidKill return as for the other groups.
			if (!this.LionessDead[this.LiLoop] && this.LionessDying[this.LiLoop] && !this.LionessAnimation[this.LiLoop].isPlaying)
			{
				this.LionessDead[this.LiLoop] = true;
				this.LionessDying[this.LiLoop] = false;
				this.LionessShadowObj[this.LiLoop].active = false;
				this.LionessRenderer[this.LiLoop].material = this.FadeLionMaterial[this.LiLoop];
				this.LionessFadeDead[this.LiLoop] = 1;
				if (!this.MPIdidKill)
				{
					return;
				}
				this.EndBulletCam();
				this.StatsAnimalNameText.text = this.AnimalNameLioness;
				this.StatsDistanceText.pixelOffset = new Vector2(184f, 260f);
				this.StatsMetresText.pixelOffset = new Vector2(186f, 230f);
				Vector2 offset = this.StatsDistanceText.pixelOffset;
				offset.x = offset.x * this.TScreenX;
				offset.y = offset.y * this.TScreenY;
				this.StatsDistanceText.pixelOffset = offset;
				offset = this.StatsMetresText.pixelOffset;
				offset.x = offset.x * this.TScreenX;
				offset.y = offset.y * this.TScreenY;
				this.StatsMetresText.pixelOffset = offset;
				this.StatsSetUp();
				Color statsColor = this.StatsLionessMaterial.color;
				statsColor.a = 0f;
				this.StatsLionessMaterial.color = statsColor;
				this.StatsLionessOb.active = true;
				this.StatsLionessBodyOb.active = true;
			}
			// The fade waits while StatsLionessOb is active, lowering alpha by 0.01 while it is
			// positive.
			if (this.LionessDead[this.LiLoop] && this.LionessObj[this.LiLoop].active && !this.StatsLionessOb.active)
			{
				if (!(this.LionessFadeDead[this.LiLoop] <= 0f))
				{
					this.LionessFadeDead[this.LiLoop] -= 0.01f;
				}
				Color fadeColor = this.FadeLionMaterial[this.LiLoop].color;
				fadeColor.a = this.LionessFadeDead[this.LiLoop];
				this.FadeLionMaterial[this.LiLoop].color = fadeColor;
				if (this.FadeLionMaterial[this.LiLoop].color.a <= 0f)
				{
					// Area1Lioness clears first, so from this respawn on the lioness follows the
					// path logic instead of the Area1 speeds.
					this.Area1Lioness[this.LiLoop] = false;
					this.LionessRndActivateText[this.LiLoop].text = "0";
					this.LionessPathTimeText[this.LiLoop].text = "0";
					this.LionessNearJeepText[this.LiLoop].text = "0";
					this.LionessJunctionText[this.LiLoop].text = "0";
					this.LionessRndStateText[this.LiLoop].text = "0";
					this.LionessIdleText[this.LiLoop].text = "0";
					this.LionessWalkText[this.LiLoop].text = "0";
					this.LionessRunText[this.LiLoop].text = "0";
					this.LionessDyingText[this.LiLoop].text = "0";
					this.LionessAniState[this.LiLoop] = this.LionessPathAni[this.LiLoop]["Path"];
					this.LionessJunction[this.LiLoop] = false;
					this.LionessJunTime[this.LiLoop] = 0f;
					this.LionessJuNewTime[this.LiLoop] = 0f;
					this.LionessPathTime[this.LiLoop] = 0f;
					this.LionessFast[this.LiLoop] = false;
					this.LionessSlow[this.LiLoop] = false;
					this.LionessDecideTime[this.LiLoop] = 0;
					this.LionessChased[this.LiLoop] = false;
					this.LionessWalk[this.LiLoop] = false;
					this.LionessRun[this.LiLoop] = false;
					this.LionessIdle[this.LiLoop] = false;
					this.LionessDying[this.LiLoop] = false;
					this.LionessFadeDead[this.LiLoop] = 1;
					this.LionessRenderer[this.LiLoop].material = this.LionMaterial;
					this.LionessFrameSpeed[this.LiLoop] = 1f;
					this.LionessAnimation[this.LiLoop]["LionessRun"].speed = this.LionessFrameSpeed[this.LiLoop];
					this.LionessObj[this.LiLoop].active = true;
					this.LionessBodyObj[this.LiLoop].active = true;
					this.LionessColObj[this.LiLoop].active = true;
					this.LionessPathObj[this.LiLoop].active = true;
					if (!this.LowGradeGame)
					{
						this.LionessShadowObj[this.LiLoop].active = true;
					}
					this.LionessPathAni[this.LiLoop].enabled = true;
					this.LionessDead[this.LiLoop] = false;
					// The walk start time comes from NewRespawnJunctionNo after AnimalRespawn and
					// is sent under LionessPathTime plus the index.
					this.AnimalRespawn();
					if (this.MultiplayerGame)
					{
						this.MessageContent = "LionessPathTime" + this.LiLoop;
						GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", this.MessageContent, this.NewRespawnJunctionNo.ToString(), true);
					}
					this.LionessPathTime[this.LiLoop] = this.NewRespawnJunctionNo;
					this.LionessSpeed[this.LiLoop] = this.LionessWalkSpeed;
					this.LionessAniState[this.LiLoop].time = this.LionessPathTime[this.LiLoop];
					this.LionessAniState[this.LiLoop].speed = this.LionessSpeed[this.LiLoop];
					this.LionessAnimation[this.LiLoop].Play("LionessWalk");
					this.LionessWalk[this.LiLoop] = true;
				}
			}
		}
		// Five reedbuck, handled like the giraffes: lioness proximity, a camera trigger, random
		// decisions and single-player ramps. Passenger clients skip them.
		for (this.RbLoop = 0; this.RbLoop < 5; this.RbLoop++)
		{
			if (this.MultiplayerGame && this.MPTypePassenger)
			{
				continue;
			}
			this.MPRecieveNo = UnityBuiltins.parseInt(this.ReedBuckDyingText[this.RbLoop].text);
			if (this.MPRecieveNo > 0)
			{
				this.ReedBuckDyingText[this.RbLoop].text = "0";
				this.ReedBuckAnimation[this.RbLoop].CrossFade("ReedBuckDie");
				this.ReedBuckDying[this.RbLoop] = true;
				this.ReedBuckAniState[this.RbLoop].speed = 0f;
				this.ReedBuckPathAni[this.RbLoop].enabled = false;
				this.ReedBuckPathObj[this.RbLoop].active = false;
				// Coins by index for the five reedbuck: 0 earns 30, 1 earns 20, 2 earns 30, 3
				// earns 30 and 4 earns 20.
				if (this.RbLoop == 0)
				{
					this.StatsWeightText.text = this.AnimalReedBuck0KillWeight;
					this.CoinsEarned = 30;
				}
				if (this.RbLoop == 1)
				{
					this.StatsWeightText.text = this.AnimalReedBuck1KillWeight;
					this.CoinsEarned = 20;
				}
				if (this.RbLoop == 2)
				{
					this.StatsWeightText.text = this.AnimalReedBuck2KillWeight;
					this.CoinsEarned = 30;
				}
				if (this.RbLoop == 3)
				{
					this.StatsWeightText.text = this.AnimalReedBuck3KillWeight;
					this.CoinsEarned = 30;
				}
				if (this.RbLoop == 4)
				{
					this.StatsWeightText.text = this.AnimalReedBuck4KillWeight;
					this.CoinsEarned = 20;
				}
				if (this.RbLoop == 5)
				{
					this.StatsWeightText.text = this.AnimalReedBuck5KillWeight;
					this.CoinsEarned = 40;
				}
				this.MPCoinsUpdate();
				this.ReedBuckColObj[this.RbLoop].active = false;
				this.DeerDieSound.Play();
			}
			// Living behaviour runs only while the reedbuck is neither dying nor dead.
			if (!this.ReedBuckDead[this.RbLoop] && !this.ReedBuckDying[this.RbLoop])
			{
				this.ReedBuckPathTime[this.RbLoop] = this.ReedBuckAniState[this.RbLoop].time;
				if (!this.ReedBuckJunction[this.RbLoop])
				{
					float pathTime = this.ReedBuckPathTime[this.RbLoop];
					// The junction windows are the lioness set, except for junction 369, whose
					// window is (368, 369). The destinations below are also the lioness ones.
					if (!(pathTime <= 39f) && !(pathTime >= 42f)) { this.ReedBuckJunction[this.RbLoop] = true; this.ReedBuckJunTime[this.RbLoop] = 42f; }
					if (!(pathTime <= 47f) && !(pathTime >= 50f)) { this.ReedBuckJunction[this.RbLoop] = true; this.ReedBuckJunTime[this.RbLoop] = 50f; }
					if (!(pathTime <= 57f) && !(pathTime >= 60f)) { this.ReedBuckJunction[this.RbLoop] = true; this.ReedBuckJunTime[this.RbLoop] = 60f; }
					if (!(pathTime <= 67f) && !(pathTime >= 70f)) { this.ReedBuckJunction[this.RbLoop] = true; this.ReedBuckJunTime[this.RbLoop] = 70f; }
					if (!(pathTime <= 89f) && !(pathTime >= 92f)) { this.ReedBuckJunction[this.RbLoop] = true; this.ReedBuckJunTime[this.RbLoop] = 92f; }
					if (!(pathTime <= 97f) && !(pathTime >= 100f)) { this.ReedBuckJunction[this.RbLoop] = true; this.ReedBuckJunTime[this.RbLoop] = 100f; }
					if (!(pathTime <= 105f) && !(pathTime >= 108f)) { this.ReedBuckJunction[this.RbLoop] = true; this.ReedBuckJunTime[this.RbLoop] = 108f; }
					if (!(pathTime <= 137f) && !(pathTime >= 140f)) { this.ReedBuckJunction[this.RbLoop] = true; this.ReedBuckJunTime[this.RbLoop] = 140f; }
					if (!(pathTime <= 143f) && !(pathTime >= 146f)) { this.ReedBuckJunction[this.RbLoop] = true; this.ReedBuckJunTime[this.RbLoop] = 146f; }
					if (!(pathTime <= 150f) && !(pathTime >= 153f)) { this.ReedBuckJunction[this.RbLoop] = true; this.ReedBuckJunTime[this.RbLoop] = 153f; }
					if (!(pathTime <= 187f) && !(pathTime >= 190f)) { this.ReedBuckJunction[this.RbLoop] = true; this.ReedBuckJunTime[this.RbLoop] = 190f; }
					if (!(pathTime <= 231f) && !(pathTime >= 234f)) { this.ReedBuckJunction[this.RbLoop] = true; this.ReedBuckJunTime[this.RbLoop] = 234f; }
					if (!(pathTime <= 252f) && !(pathTime >= 255f)) { this.ReedBuckJunction[this.RbLoop] = true; this.ReedBuckJunTime[this.RbLoop] = 255f; }
					if (!(pathTime <= 265f) && !(pathTime >= 268f)) { this.ReedBuckJunction[this.RbLoop] = true; this.ReedBuckJunTime[this.RbLoop] = 268f; }
					if (!(pathTime <= 273f) && !(pathTime >= 276f)) { this.ReedBuckJunction[this.RbLoop] = true; this.ReedBuckJunTime[this.RbLoop] = 276f; }
					if (!(pathTime <= 293f) && !(pathTime >= 296f)) { this.ReedBuckJunction[this.RbLoop] = true; this.ReedBuckJunTime[this.RbLoop] = 296f; }
					if (!(pathTime <= 297f) && !(pathTime >= 300f)) { this.ReedBuckJunction[this.RbLoop] = true; this.ReedBuckJunTime[this.RbLoop] = 300f; }
					if (!(pathTime <= 319f) && !(pathTime >= 322f)) { this.ReedBuckJunction[this.RbLoop] = true; this.ReedBuckJunTime[this.RbLoop] = 322f; }
					if (!(pathTime <= 333f) && !(pathTime >= 336f)) { this.ReedBuckJunction[this.RbLoop] = true; this.ReedBuckJunTime[this.RbLoop] = 336f; }
					if (!(pathTime <= 350f) && !(pathTime >= 353f)) { this.ReedBuckJunction[this.RbLoop] = true; this.ReedBuckJunTime[this.RbLoop] = 353f; }
					if (!(pathTime <= 355f) && !(pathTime >= 358f)) { this.ReedBuckJunction[this.RbLoop] = true; this.ReedBuckJunTime[this.RbLoop] = 358f; }
					if (!(pathTime <= 363f) && !(pathTime >= 366f)) { this.ReedBuckJunction[this.RbLoop] = true; this.ReedBuckJunTime[this.RbLoop] = 366f; }
					if (!(pathTime <= 368f) && !(pathTime >= 369f)) { this.ReedBuckJunction[this.RbLoop] = true; this.ReedBuckJunTime[this.RbLoop] = 369f; }
					if (!(pathTime <= 375f) && !(pathTime >= 378f)) { this.ReedBuckJunction[this.RbLoop] = true; this.ReedBuckJunTime[this.RbLoop] = 378f; }
					if (!(pathTime <= 399f) && !(pathTime >= 402f)) { this.ReedBuckJunction[this.RbLoop] = true; this.ReedBuckJunTime[this.RbLoop] = 402f; }
					if (!(pathTime <= 537f) && !(pathTime >= 540f)) { this.ReedBuckJunction[this.RbLoop] = true; this.ReedBuckJunTime[this.RbLoop] = 540f; }
					if (!(pathTime <= 491f) && !(pathTime >= 494f)) { this.ReedBuckJunction[this.RbLoop] = true; this.ReedBuckJunTime[this.RbLoop] = 494f; }
					if (!(pathTime <= 575f) && !(pathTime >= 578f)) { this.ReedBuckJunction[this.RbLoop] = true; this.ReedBuckJunTime[this.RbLoop] = 578f; }
					if (!(pathTime <= 519f) && !(pathTime >= 522f)) { this.ReedBuckJunction[this.RbLoop] = true; this.ReedBuckJunTime[this.RbLoop] = 522f; }
					if (!(pathTime <= 601f) && !(pathTime >= 604f)) { this.ReedBuckJunction[this.RbLoop] = true; this.ReedBuckJunTime[this.RbLoop] = 604f; }
					if (!(pathTime <= 453f) && !(pathTime >= 456f)) { this.ReedBuckJunction[this.RbLoop] = true; this.ReedBuckJunTime[this.RbLoop] = 456f; }
					if (!(pathTime <= 629f) && !(pathTime >= 632f)) { this.ReedBuckJunction[this.RbLoop] = true; this.ReedBuckJunTime[this.RbLoop] = 632f; }
					if (!(pathTime <= 456f) && !(pathTime >= 458f)) { this.ReedBuckJunction[this.RbLoop] = true; this.ReedBuckJunTime[this.RbLoop] = 458f; }
					if (!(pathTime <= 657f) && !(pathTime >= 660f)) { this.ReedBuckJunction[this.RbLoop] = true; this.ReedBuckJunTime[this.RbLoop] = 660f; }
					if (this.ReedBuckJunction[this.RbLoop])
					{
						float junTime = this.ReedBuckJunTime[this.RbLoop];
						this.rndNo = UnityEngine.Random.Range(0, 6);
						if (this.rndNo >= 2)
						{
							if (junTime == 42f) this.ReedBuckJuNewTime[this.RbLoop] = 380f;
							if (junTime == 50f) this.ReedBuckJuNewTime[this.RbLoop] = 338f;
							if (junTime == 60f) this.ReedBuckJuNewTime[this.RbLoop] = 360f;
							if (junTime == 70f) this.ReedBuckJuNewTime[this.RbLoop] = 325f;
							if (junTime == 92f) this.ReedBuckJuNewTime[this.RbLoop] = 256f;
							if (junTime == 100f) this.ReedBuckJuNewTime[this.RbLoop] = 142f;
							if (junTime == 108f) this.ReedBuckJuNewTime[this.RbLoop] = 192.6f;
							if (junTime == 146f) this.ReedBuckJuNewTime[this.RbLoop] = 236f;
							if (junTime == 153f) this.ReedBuckJuNewTime[this.RbLoop] = 204f;
							if (junTime == 268f) this.ReedBuckJuNewTime[this.RbLoop] = 278f;
							if (junTime == 296f) this.ReedBuckJuNewTime[this.RbLoop] = 370f;
							if (junTime == 336f) this.ReedBuckJuNewTime[this.RbLoop] = 1f;
							if (junTime == 300f) this.ReedBuckJuNewTime[this.RbLoop] = 42f;
							if (junTime == 353f) this.ReedBuckJuNewTime[this.RbLoop] = 368f;
							if (junTime == 494f) this.ReedBuckJuNewTime[this.RbLoop] = 542f;
							if (junTime == 522f) this.ReedBuckJuNewTime[this.RbLoop] = 580f;
							if (junTime == 456f) this.ReedBuckJuNewTime[this.RbLoop] = 606f;
							if (junTime == 458f) this.ReedBuckJuNewTime[this.RbLoop] = 634f;
						}
						else
						{
							this.ReedBuckJuNewTime[this.RbLoop] = junTime;
							if (junTime == 336f) this.ReedBuckJuNewTime[this.RbLoop] = 80f;
							if (junTime == 300f) this.ReedBuckJuNewTime[this.RbLoop] = 380f;
						}
						if (junTime == 140f) this.ReedBuckJuNewTime[this.RbLoop] = 0f;
						if (junTime == 190f) this.ReedBuckJuNewTime[this.RbLoop] = 80f;
						if (junTime == 234f) this.ReedBuckJuNewTime[this.RbLoop] = 311f;
						if (junTime == 255f) this.ReedBuckJuNewTime[this.RbLoop] = 80f;
						if (junTime == 276f) this.ReedBuckJuNewTime[this.RbLoop] = 311f;
						if (junTime == 322f) this.ReedBuckJuNewTime[this.RbLoop] = 44f;
						if (junTime == 358f) this.ReedBuckJuNewTime[this.RbLoop] = 286f;
						if (junTime == 366f) this.ReedBuckJuNewTime[this.RbLoop] = 278.05f;
						if (junTime == 369f) this.ReedBuckJuNewTime[this.RbLoop] = 56f;
						if (junTime == 378f) this.ReedBuckJuNewTime[this.RbLoop] = 114f;
						if (junTime == 402f) this.ReedBuckJuNewTime[this.RbLoop] = 302f;
						if (junTime == 540f) this.ReedBuckJuNewTime[this.RbLoop] = 404f;
						if (junTime == 578f) this.ReedBuckJuNewTime[this.RbLoop] = 520f;
						if (junTime == 604f) this.ReedBuckJuNewTime[this.RbLoop] = 454f;
						if (junTime == 632f) this.ReedBuckJuNewTime[this.RbLoop] = 482f;
						if (junTime == 660f) this.ReedBuckJuNewTime[this.RbLoop] = 518f;
						if (this.MultiplayerGame)
						{
							this.MessageContent = "ReedBuckJunction" + this.RbLoop;
							GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", this.MessageContent, this.ReedBuckJuNewTime[this.RbLoop].ToString(), true);
						}
					}
				}
				if (this.ReedBuckJunction[this.RbLoop] && !(this.ReedBuckPathTime[this.RbLoop] <= this.ReedBuckJunTime[this.RbLoop]))
				{
					this.ReedBuckAniState[this.RbLoop].time = this.ReedBuckJuNewTime[this.RbLoop] + (this.ReedBuckPathTime[this.RbLoop] - this.ReedBuckJunTime[this.RbLoop]);
					this.ReedBuckJunction[this.RbLoop] = false;
				}
				// Any of the five lionesses within 7 units starts a run, a shorter reach than the
				// giraffes' 9. The message key is ReedBuckNearJeep.
				for (int lionessIndex = 0; lionessIndex < 5; lionessIndex++)
				{
					if (Vector3.Distance(this.ReedBuck[this.RbLoop].position, this.Lioness[lionessIndex].position) < 7f && !this.ReedBuckRun[this.RbLoop])
					{
						if (this.MultiplayerGame)
						{
							this.MessageContent = "ReedBuckNearJeep" + this.RbLoop;
							GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", this.MessageContent, "1", true);
						}
						this.ReedBuckAnimation[this.RbLoop].CrossFade("ReedBuckRun");
						this.ReedBuckFast[this.RbLoop] = true;
						this.ReedBuckSlow[this.RbLoop] = false;
						this.ReedBuckRun[this.RbLoop] = true;
						this.ReedBuckWalk[this.RbLoop] = false;
						this.ReedBuckIdle[this.RbLoop] = false;
						if (this.MultiplayerGame)
						{
							this.ReedBuckSpeed[this.RbLoop] = this.ReedBuckRunSpeed;
						}
						else
						{
							this.ReedBuckSpeed[this.RbLoop] = this.ReedBuckRunSpeed / 2f;
						}
						this.ReedBuckAniState[this.RbLoop].speed = this.ReedBuckSpeed[this.RbLoop];
						this.ReedBuckFrameSpeed[this.RbLoop] = 0f;
					}
				}
				// The camera trigger rolls Range(0, 50) and needs 40: a 1-in-50 chance, slightly
				// more often than the other animals' 1 in 60.
				this.rndNo = UnityEngine.Random.Range(0, 50);
				if (this.rndNo == 40 && Vector3.Distance(this.ReedBuck[this.RbLoop].position, this.CameraTransform.position) < 14f && !this.ReedBuckRun[this.RbLoop])
				{
					if (this.MultiplayerGame)
					{
						this.MessageContent = "ReedBuckNearJeep" + this.RbLoop;
						GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", this.MessageContent, "1", true);
					}
					this.ReedBuckAnimation[this.RbLoop].CrossFade("ReedBuckRun");
					this.ReedBuckFast[this.RbLoop] = true;
					this.ReedBuckSlow[this.RbLoop] = false;
					this.ReedBuckRun[this.RbLoop] = true;
					this.ReedBuckWalk[this.RbLoop] = false;
					this.ReedBuckIdle[this.RbLoop] = false;
					if (this.MultiplayerGame)
					{
						this.ReedBuckSpeed[this.RbLoop] = this.ReedBuckRunSpeed;
					}
					else
					{
						this.ReedBuckSpeed[this.RbLoop] = this.ReedBuckRunSpeed / 2f;
					}
					this.ReedBuckAniState[this.RbLoop].speed = this.ReedBuckSpeed[this.RbLoop];
					this.ReedBuckFrameSpeed[this.RbLoop] = 0f;
					if (!this.DeerDieSound.isPlaying)
					{
						this.DeerDieSound.Play();
					}
				}
				// A 1-in-250 roll, with ReedBuckDecideTime above 60, allows a state change.
				this.rndNo = UnityEngine.Random.Range(0, 250);
				if (this.MultiplayerGame)
				{
					this.ReedBuckDecideTime[this.RbLoop]++;
					if (this.rndNo == 50 && this.ReedBuckDecideTime[this.RbLoop] > 60)
					{
						this.ReedBuckDecideTime[this.RbLoop] = 0;
						this.MessageContent = "ReedBuckRndState" + this.RbLoop;
						GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", this.MessageContent, "1", true);
						if (this.ReedBuckIdle[this.RbLoop] || this.ReedBuckRun[this.RbLoop])
						{
							this.ReedBuckAnimation[this.RbLoop].CrossFade("ReedBuckWalk");
							this.ReedBuckIdle[this.RbLoop] = false;
							this.ReedBuckRun[this.RbLoop] = false;
							this.ReedBuckWalk[this.RbLoop] = true;
							this.ReedBuckSpeed[this.RbLoop] = this.ReedBuckWalkSpeed;
						}
						else if (this.ReedBuckWalk[this.RbLoop])
						{
							// From walking, a roll of 0 to 89 starts a run only when it equals 75,
							// 1 chance in 90; any other value sends the reedbuck idle. In
							// multiplayer the run choice also sends the key ReedBuckWalk.
							this.rndNo = UnityEngine.Random.Range(0, 90);
							if (this.rndNo == 75)
							{
								this.MessageContent = "ReedBuckWalk" + this.RbLoop;
								GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", this.MessageContent, "1", true);
								this.ReedBuckAnimation[this.RbLoop].CrossFade("ReedBuckRun");
								this.ReedBuckFast[this.RbLoop] = true;
								this.ReedBuckSlow[this.RbLoop] = false;
								this.ReedBuckWalk[this.RbLoop] = false;
								this.ReedBuckRun[this.RbLoop] = true;
								this.ReedBuckSpeed[this.RbLoop] = this.ReedBuckRunSpeed;
								this.ReedBuckFrameSpeed[this.RbLoop] = 0f;
							}
							else
							{
								this.ReedBuckAnimation[this.RbLoop].CrossFade("ReedBuckIdle");
								this.ReedBuckWalk[this.RbLoop] = false;
								this.ReedBuckIdle[this.RbLoop] = true;
								this.ReedBuckSpeed[this.RbLoop] = 0f;
							}
						}
						this.ReedBuckAniState[this.RbLoop].speed = this.ReedBuckSpeed[this.RbLoop];
					}
				}
				else if (this.ReedBuckSlow[this.RbLoop] || this.ReedBuckFast[this.RbLoop])
				{
					// The ramp is the same as the lionesses': clip speed falls by 0.01 and path
					// speed by 0.02 each call, until the speed is within 0.2 of walk speed.
					if (this.ReedBuckSlow[this.RbLoop])
					{
						if (!(this.ReedBuckFrameSpeed[this.RbLoop] <= 0f))
						{
							this.ReedBuckFrameSpeed[this.RbLoop] -= 0.01f;
						}
						if (!(this.ReedBuckSpeed[this.RbLoop] <= this.ReedBuckWalkSpeed + 0.2f))
						{
							this.ReedBuckSpeed[this.RbLoop] -= 0.02f;
						}
						else
						{
							this.ReedBuckSpeed[this.RbLoop] = this.ReedBuckWalkSpeed;
							this.ReedBuckAnimation[this.RbLoop].CrossFade("ReedBuckWalk");
							this.ReedBuckSlow[this.RbLoop] = false;
							this.ReedBuckWalk[this.RbLoop] = true;
							this.ReedBuckRun[this.RbLoop] = false;
						}
					}
					if (this.ReedBuckFast[this.RbLoop])
					{
						if (!(this.ReedBuckFrameSpeed[this.RbLoop] >= 1f))
						{
							this.ReedBuckFrameSpeed[this.RbLoop] += 0.1f;
						}
						if (!(this.ReedBuckSpeed[this.RbLoop] >= this.ReedBuckRunSpeed))
						{
							this.ReedBuckSpeed[this.RbLoop] += 0.02f;
						}
						else
						{
							this.ReedBuckSpeed[this.RbLoop] = this.ReedBuckRunSpeed;
							this.ReedBuckFast[this.RbLoop] = false;
						}
					}
					this.ReedBuckAnimation[this.RbLoop]["ReedBuckRun"].speed = this.ReedBuckFrameSpeed[this.RbLoop];
					this.ReedBuckAniState[this.RbLoop].speed = this.ReedBuckSpeed[this.RbLoop];
				}
				else
				{
					this.ReedBuckDecideTime[this.RbLoop]++;
					if (this.rndNo == 50 && this.ReedBuckDecideTime[this.RbLoop] > 60)
					{
						this.ReedBuckDecideTime[this.RbLoop] = 0;
						if (this.ReedBuckIdle[this.RbLoop])
						{
							this.ReedBuckAnimation[this.RbLoop].CrossFade("ReedBuckWalk");
							this.ReedBuckIdle[this.RbLoop] = false;
							this.ReedBuckWalk[this.RbLoop] = true;
							this.ReedBuckSpeed[this.RbLoop] = this.ReedBuckWalkSpeed;
						}
						else if (this.ReedBuckWalk[this.RbLoop])
						{
							this.rndNo = UnityEngine.Random.Range(0, 90);
							if (this.rndNo == 75)
							{
								this.ReedBuckAnimation[this.RbLoop].CrossFade("ReedBuckRun");
								this.ReedBuckFast[this.RbLoop] = true;
								this.ReedBuckSlow[this.RbLoop] = false;
								this.ReedBuckWalk[this.RbLoop] = false;
								this.ReedBuckRun[this.RbLoop] = true;
								// The single-player run choice starts at half of ReedBuckRunSpeed
								// and leaves the Fast ramp to bring the speed up.
								this.ReedBuckSpeed[this.RbLoop] = this.ReedBuckRunSpeed / 2f;
								this.ReedBuckFrameSpeed[this.RbLoop] = 0f;
							}
							else
							{
								this.ReedBuckAnimation[this.RbLoop].CrossFade("ReedBuckIdle");
								this.ReedBuckWalk[this.RbLoop] = false;
								this.ReedBuckIdle[this.RbLoop] = true;
								this.ReedBuckSpeed[this.RbLoop] = 0f;
							}
						}
						else if (this.ReedBuckRun[this.RbLoop])
						{
							this.ReedBuckSlow[this.RbLoop] = true;
							this.ReedBuckFast[this.RbLoop] = false;
						}
						this.ReedBuckAniState[this.RbLoop].speed = this.ReedBuckSpeed[this.RbLoop];
					}
				}
				// ReedBuckNearJeepText set to 1 and a positive ReedBuckRunText have the same
				// effect: a full-speed run with the clip at 0. The sound plays if it is not
				// already playing.
				this.MPRecieveNo = UnityBuiltins.parseInt(this.ReedBuckNearJeepText[this.RbLoop].text);
				if (this.MPRecieveNo == 1)
				{
					this.ReedBuckNearJeepText[this.RbLoop].text = "0";
					this.ReedBuckAnimation[this.RbLoop].CrossFade("ReedBuckRun");
					this.ReedBuckFast[this.RbLoop] = true;
					this.ReedBuckSlow[this.RbLoop] = false;
					this.ReedBuckRun[this.RbLoop] = true;
					this.ReedBuckWalk[this.RbLoop] = false;
					this.ReedBuckIdle[this.RbLoop] = false;
					this.ReedBuckSpeed[this.RbLoop] = this.ReedBuckRunSpeed;
					this.ReedBuckAniState[this.RbLoop].speed = this.ReedBuckSpeed[this.RbLoop];
					this.ReedBuckFrameSpeed[this.RbLoop] = 0f;
					if (!this.DeerDieSound.isPlaying)
					{
						this.DeerDieSound.Play();
					}
				}
				this.MPRecieveNo = UnityBuiltins.parseInt(this.ReedBuckRunText[this.RbLoop].text);
				if (this.MPRecieveNo > 0)
				{
					this.ReedBuckRunText[this.RbLoop].text = "0";
					this.ReedBuckAnimation[this.RbLoop].CrossFade("ReedBuckRun");
					this.ReedBuckFast[this.RbLoop] = true;
					this.ReedBuckSlow[this.RbLoop] = false;
					this.ReedBuckRun[this.RbLoop] = true;
					this.ReedBuckWalk[this.RbLoop] = false;
					this.ReedBuckIdle[this.RbLoop] = false;
					this.ReedBuckSpeed[this.RbLoop] = this.ReedBuckRunSpeed;
					this.ReedBuckAniState[this.RbLoop].speed = this.ReedBuckSpeed[this.RbLoop];
					this.ReedBuckFrameSpeed[this.RbLoop] = 0f;
					if (!this.DeerDieSound.isPlaying)
					{
						this.DeerDieSound.Play();
					}
				}
			}
			// Death completion for reedbuck, the same ordering as the elephants: flags, shadow,
			// fade material and alpha first, then the return.
			if (!this.ReedBuckDead[this.RbLoop] && this.ReedBuckDying[this.RbLoop] && !this.ReedBuckAnimation[this.RbLoop].isPlaying)
			{
				this.ReedBuckDead[this.RbLoop] = true;
				this.ReedBuckDying[this.RbLoop] = false;
				this.ReedBuckShadowObj[this.RbLoop].active = false;
				this.ReedBuckRenderer[this.RbLoop].material = this.FadeReedBuckMaterial[this.RbLoop];
				this.ReedBuckFadeDead[this.RbLoop] = 1;
				if (!this.MPIdidKill)
				{
					return;
				}
				this.EndBulletCam();
				this.StatsAnimalNameText.text = this.AnimalNameReedBuck;
				this.StatsDistanceText.pixelOffset = new Vector2(184f, 260f);
				this.StatsMetresText.pixelOffset = new Vector2(186f, 230f);
				Vector2 offset = this.StatsDistanceText.pixelOffset;
				offset.x = offset.x * this.TScreenX;
				offset.y = offset.y * this.TScreenY;
				this.StatsDistanceText.pixelOffset = offset;
				offset = this.StatsMetresText.pixelOffset;
				offset.x = offset.x * this.TScreenX;
				offset.y = offset.y * this.TScreenY;
				this.StatsMetresText.pixelOffset = offset;
				this.StatsSetUp();
				Color statsColor = this.StatsReedBuckMaterial.color;
				statsColor.a = 0f;
				this.StatsReedBuckMaterial.color = statsColor;
				this.StatsReedBuckOb.active = true;
				this.StatsReedBuckBodyOb.active = true;
			}
			// The fade waits while StatsReedBuckOb is active. Once fully faded, every trigger
			// text, flag and ramp value resets and the reedbuck walks again from
			// NewRespawnJunctionNo.
			if (this.ReedBuckDead[this.RbLoop] && this.ReedBuckObj[this.RbLoop].active && !this.StatsReedBuckOb.active)
			{
				if (!(this.ReedBuckFadeDead[this.RbLoop] <= 0f))
				{
					this.ReedBuckFadeDead[this.RbLoop] -= 0.01f;
				}
				Color fadeColor = this.FadeReedBuckMaterial[this.RbLoop].color;
				fadeColor.a = this.ReedBuckFadeDead[this.RbLoop];
				this.FadeReedBuckMaterial[this.RbLoop].color = fadeColor;
				if (this.FadeReedBuckMaterial[this.RbLoop].color.a <= 0f)
				{
					this.ReedBuckRndActivateText[this.RbLoop].text = "0";
					this.ReedBuckPathTimeText[this.RbLoop].text = "0";
					this.ReedBuckNearJeepText[this.RbLoop].text = "0";
					this.ReedBuckJunctionText[this.RbLoop].text = "0";
					this.ReedBuckRndStateText[this.RbLoop].text = "0";
					this.ReedBuckIdleText[this.RbLoop].text = "0";
					this.ReedBuckWalkText[this.RbLoop].text = "0";
					this.ReedBuckRunText[this.RbLoop].text = "0";
					this.ReedBuckDyingText[this.RbLoop].text = "0";
					// The state reference is fetched again from the Path clip before its time and
					// speed are set, as for the other respawned animals.
					this.ReedBuckAniState[this.RbLoop] = this.ReedBuckPathAni[this.RbLoop]["Path"];
					this.ReedBuckJunction[this.RbLoop] = false;
					this.ReedBuckJunTime[this.RbLoop] = 0f;
					this.ReedBuckJuNewTime[this.RbLoop] = 0f;
					this.ReedBuckPathTime[this.RbLoop] = 0f;
					this.ReedBuckFast[this.RbLoop] = false;
					this.ReedBuckSlow[this.RbLoop] = false;
					this.ReedBuckDecideTime[this.RbLoop] = 0;
					this.ReedBuckChased[this.RbLoop] = false;
					this.ReedBuckWalk[this.RbLoop] = false;
					this.ReedBuckRun[this.RbLoop] = false;
					this.ReedBuckIdle[this.RbLoop] = false;
					this.ReedBuckDying[this.RbLoop] = false;
					this.ReedBuckFadeDead[this.RbLoop] = 1;
					this.ReedBuckRenderer[this.RbLoop].material = this.ReedBuckMaterial;
					this.ReedBuckFrameSpeed[this.RbLoop] = 1f;
					this.ReedBuckAnimation[this.RbLoop]["ReedBuckRun"].speed = this.ReedBuckFrameSpeed[this.RbLoop];
					this.ReedBuckObj[this.RbLoop].active = true;
					this.ReedBuckBodyObj[this.RbLoop].active = true;
					this.ReedBuckColObj[this.RbLoop].active = true;
					this.ReedBuckPathObj[this.RbLoop].active = true;
					if (!this.LowGradeGame)
					{
						this.ReedBuckShadowObj[this.RbLoop].active = true;
					}
					this.ReedBuckPathAni[this.RbLoop].enabled = true;
					this.ReedBuckDead[this.RbLoop] = false;
					this.AnimalRespawn();
					if (this.MultiplayerGame)
					{
						this.MessageContent = "ReedBuckPathTime" + this.RbLoop;
						GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", this.MessageContent, this.NewRespawnJunctionNo.ToString(), true);
					}
					this.ReedBuckPathTime[this.RbLoop] = this.NewRespawnJunctionNo;
					this.ReedBuckSpeed[this.RbLoop] = this.ReedBuckWalkSpeed;
					this.ReedBuckAniState[this.RbLoop].time = this.ReedBuckPathTime[this.RbLoop];
					this.ReedBuckAniState[this.RbLoop].speed = this.ReedBuckSpeed[this.RbLoop];
					this.ReedBuckAnimation[this.RbLoop].Play("ReedBuckWalk");
					this.ReedBuckWalk[this.RbLoop] = true;
				}
			}
		}
		// DeerBridge is called after all reedbuck are updated and before the rhinos, on passenger
		// clients as well, unless an earlier return has already left the method.
		this.DeerBridge();
		// Four rhinos on a short route with five junctions. They have no ramps and switch speed at
		// once. Passenger clients skip them.
		for (this.RhLoop = 0; this.RhLoop < 4; this.RhLoop++)
		{
			if (this.MultiplayerGame && this.MPTypePassenger)
			{
				continue;
			}
			this.MPRecieveNo = UnityBuiltins.parseInt(this.RhinoDyingText[this.RhLoop].text);
			if (this.MPRecieveNo > 0)
			{
				this.RhinoDyingText[this.RhLoop].text = "0";
				this.RhinoAnimation[this.RhLoop].CrossFade("RhinoDie");
				this.RhinoDying[this.RhLoop] = true;
				// Unlike the other path animals, a dying rhino also has RhinoSpeed set to 0. Every
				// rhino earns 60 coins.
				this.RhinoSpeed[this.RhLoop] = 0f;
				this.RhinoAniState[this.RhLoop].speed = 0f;
				this.RhinoPathAni[this.RhLoop].enabled = false;
				this.RhinoPathObj[this.RhLoop].active = false;
				if (this.RhLoop == 0)
				{
					this.StatsWeightText.text = this.AnimalRhino0KillWeight;
					this.CoinsEarned = 60;
				}
				if (this.RhLoop == 1)
				{
					this.StatsWeightText.text = this.AnimalRhino1KillWeight;
					this.CoinsEarned = 60;
				}
				if (this.RhLoop == 2)
				{
					this.StatsWeightText.text = this.AnimalRhino2KillWeight;
					this.CoinsEarned = 60;
				}
				if (this.RhLoop == 3)
				{
					this.StatsWeightText.text = this.AnimalRhino3KillWeight;
					this.CoinsEarned = 60;
				}
				this.MPCoinsUpdate();
				this.RhinoColObj[this.RhLoop].active = false;
				this.RhinoDieSound.Play();
			}
			if (!this.RhinoDead[this.RhLoop] && !this.RhinoDying[this.RhLoop])
			{
				this.RhinoPathTime[this.RhLoop] = this.RhinoAniState[this.RhLoop].time;
				if (!this.RhinoJunction[this.RhLoop])
				{
					float pathTime = this.RhinoPathTime[this.RhLoop];
					// Only five windows exist: (97, 100), (105, 108), (137, 140), (187, 190) and
					// (231, 234).
					if (!(pathTime <= 97f) && !(pathTime >= 100f)) { this.RhinoJunction[this.RhLoop] = true; this.RhinoJunTime[this.RhLoop] = 100f; }
					if (!(pathTime <= 105f) && !(pathTime >= 108f)) { this.RhinoJunction[this.RhLoop] = true; this.RhinoJunTime[this.RhLoop] = 108f; }
					if (!(pathTime <= 137f) && !(pathTime >= 140f)) { this.RhinoJunction[this.RhLoop] = true; this.RhinoJunTime[this.RhLoop] = 140f; }
					if (!(pathTime <= 187f) && !(pathTime >= 190f)) { this.RhinoJunction[this.RhLoop] = true; this.RhinoJunTime[this.RhLoop] = 190f; }
					if (!(pathTime <= 231f) && !(pathTime >= 234f)) { this.RhinoJunction[this.RhLoop] = true; this.RhinoJunTime[this.RhLoop] = 234f; }
					if (this.RhinoJunction[this.RhLoop])
					{
						float junTime = this.RhinoJunTime[this.RhLoop];
						this.rndNo = UnityEngine.Random.Range(0, 6);
						// Four times in 6, junction 100 leads to 142 and 108 to 192.6. Otherwise
						// the rhino stays on its route. Junctions 140, 190 and 234 always lead to
						// 80.
						if (this.rndNo >= 2)
						{
							if (junTime == 100f) this.RhinoJuNewTime[this.RhLoop] = 142f;
							if (junTime == 108f) this.RhinoJuNewTime[this.RhLoop] = 192.6f;
						}
						else
						{
							this.RhinoJuNewTime[this.RhLoop] = junTime;
						}
						if (junTime == 140f) this.RhinoJuNewTime[this.RhLoop] = 80f;
						if (junTime == 190f) this.RhinoJuNewTime[this.RhLoop] = 80f;
						if (junTime == 234f) this.RhinoJuNewTime[this.RhLoop] = 80f;
						// Sending the destination also requires MPTypePassenger to be false.
						if (this.MultiplayerGame && !this.MPTypePassenger)
						{
							this.MessageContent = "RhinoJunction" + this.RhLoop;
							GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", this.MessageContent, this.RhinoJuNewTime[this.RhLoop].ToString(), true);
						}
					}
				}
				if (this.RhinoJunction[this.RhLoop] && !(this.RhinoPathTime[this.RhLoop] <= this.RhinoJunTime[this.RhLoop]))
				{
					// A rhino at 108.05 whose junction 108 leads to 192.6 moves to 192.65.
					this.RhinoAniState[this.RhLoop].time = this.RhinoJuNewTime[this.RhLoop] + (this.RhinoPathTime[this.RhLoop] - this.RhinoJunTime[this.RhLoop]);
					this.RhinoJunction[this.RhLoop] = false;
				}
				this.rndNo = UnityEngine.Random.Range(0, 60);
				// Camera trigger: a 1-in-60 roll within 14 units. In multiplayer it sends RhinoRun
				// plus the index and sets RhinoRunSpeed at once.
				if (this.rndNo == 50 && Vector3.Distance(this.Rhino[this.RhLoop].position, this.CameraTransform.position) < 14f && !this.RhinoRun[this.RhLoop])
				{
					if (this.MultiplayerGame)
					{
						this.MessageContent = "RhinoRun" + this.RhLoop;
						GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", this.MessageContent, "1", true);
					}
					this.RhinoAnimation[this.RhLoop].CrossFade("RhinoRun");
					this.RhinoRun[this.RhLoop] = true;
					this.RhinoWalk[this.RhLoop] = false;
					this.RhinoIdle[this.RhLoop] = false;
					this.RhinoSpeed[this.RhLoop] = this.RhinoRunSpeed;
					this.RhinoAniState[this.RhLoop].speed = this.RhinoSpeed[this.RhLoop];
					if (!this.RhinoDieSound.isPlaying)
					{
						this.RhinoDieSound.Play();
					}
				}
				// A 1-in-800 roll changes state: idle or run goes to walk, and walk goes to idle
				// at speed 0. In multiplayer RhinoRndState is sent first.
				this.rndNo = UnityEngine.Random.Range(0, 800);
				if (this.rndNo == 75)
				{
					if (this.MultiplayerGame)
					{
						this.MessageContent = "RhinoRndState" + this.RhLoop;
						GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", this.MessageContent, "1", true);
					}
					if (this.RhinoIdle[this.RhLoop] || this.RhinoRun[this.RhLoop])
					{
						this.RhinoAnimation[this.RhLoop].CrossFade("RhinoWalk");
						this.RhinoIdle[this.RhLoop] = false;
						this.RhinoRun[this.RhLoop] = false;
						this.RhinoWalk[this.RhLoop] = true;
						this.RhinoSpeed[this.RhLoop] = this.RhinoWalkSpeed;
					}
					else if (this.RhinoWalk[this.RhLoop])
					{
						this.RhinoAnimation[this.RhLoop].CrossFade("RhinoIdle");
						this.RhinoWalk[this.RhLoop] = false;
						this.RhinoIdle[this.RhLoop] = true;
						this.RhinoSpeed[this.RhLoop] = 0f;
					}
					this.RhinoAniState[this.RhLoop].speed = this.RhinoSpeed[this.RhLoop];
				}
				// A positive RhinoWalkText counts a hit, always plays the sound, and starts a run
				// if the rhino is not already running.
				this.MPRecieveNo = UnityBuiltins.parseInt(this.RhinoWalkText[this.RhLoop].text);
				if (this.MPRecieveNo > 0)
				{
					this.RhinoWalkText[this.RhLoop].text = "0";
					this.RhinoHitCount[this.RhLoop]++;
					this.RhinoDieSound.Play();
					if (!this.RhinoRun[this.RhLoop])
					{
						this.RhinoAnimation[this.RhLoop].CrossFade("RhinoRun");
						this.RhinoRun[this.RhLoop] = true;
						this.RhinoWalk[this.RhLoop] = false;
						this.RhinoIdle[this.RhLoop] = false;
						this.RhinoSpeed[this.RhLoop] = this.RhinoRunSpeed;
						this.RhinoAniState[this.RhLoop].speed = this.RhinoSpeed[this.RhLoop];
					}
				}
				// A positive RhinoRunText starts a run whatever the current state, playing the
				// sound only if it is not already playing.
				this.MPRecieveNo = UnityBuiltins.parseInt(this.RhinoRunText[this.RhLoop].text);
				if (this.MPRecieveNo > 0)
				{
					this.RhinoRunText[this.RhLoop].text = "0";
					this.RhinoAnimation[this.RhLoop].CrossFade("RhinoRun");
					this.RhinoRun[this.RhLoop] = true;
					this.RhinoWalk[this.RhLoop] = false;
					this.RhinoIdle[this.RhLoop] = false;
					this.RhinoSpeed[this.RhLoop] = this.RhinoRunSpeed;
					this.RhinoAniState[this.RhLoop].speed = this.RhinoSpeed[this.RhLoop];
					if (!this.RhinoDieSound.isPlaying)
					{
						this.RhinoDieSound.Play();
					}
				}
			}
			// Death completion for rhinos: flags, shadow, fade material and alpha, then the
			// MPIdidKill return.
			if (!this.RhinoDead[this.RhLoop] && this.RhinoDying[this.RhLoop] && !this.RhinoAnimation[this.RhLoop].isPlaying)
			{
				this.RhinoDead[this.RhLoop] = true;
				this.RhinoDying[this.RhLoop] = false;
				this.RhinoShadowObj[this.RhLoop].active = false;
				this.RhinoRenderer[this.RhLoop].material = this.FadeRhinoMaterial[this.RhLoop];
				this.RhinoFadeDead[this.RhLoop] = 1;
				if (!this.MPIdidKill)
				{
					return;
				}
				this.EndBulletCam();
				this.StatsAnimalNameText.text = this.AnimalNameRhino;
				this.StatsDistanceText.pixelOffset = new Vector2(184f, 260f);
				this.StatsMetresText.pixelOffset = new Vector2(186f, 230f);
				Vector2 offset = this.StatsDistanceText.pixelOffset;
				offset.x = offset.x * this.TScreenX;
				offset.y = offset.y * this.TScreenY;
				this.StatsDistanceText.pixelOffset = offset;
				offset = this.StatsMetresText.pixelOffset;
				offset.x = offset.x * this.TScreenX;
				offset.y = offset.y * this.TScreenY;
				this.StatsMetresText.pixelOffset = offset;
				this.StatsSetUp();
				Color statsColor = this.StatsRhinoMaterial.color;
				statsColor.a = 0f;
				this.StatsRhinoMaterial.color = statsColor;
				this.StatsRhinoOb.active = true;
				this.StatsRhinoBodyOb.active = true;
			}
			// The fade waits while StatsRhinoOb is active, lowering alpha by 0.01 while it is
			// positive.
			if (this.RhinoDead[this.RhLoop] && this.RhinoObj[this.RhLoop].active && !this.StatsRhinoOb.active)
			{
				if (!(this.RhinoFadeDead[this.RhLoop] <= 0f))
				{
					this.RhinoFadeDead[this.RhLoop] -= 0.01f;
				}
				Color fadeColor = this.FadeRhinoMaterial[this.RhLoop].color;
				fadeColor.a = this.RhinoFadeDead[this.RhLoop];
				this.FadeRhinoMaterial[this.RhLoop].color = fadeColor;
				if (this.FadeRhinoMaterial[this.RhLoop].color.a <= 0f)
				{
					// The rhino respawn resets RhinoJunTimeText among its trigger texts. The rhino
					// has no NearJeep text to reset.
					this.RhinoRndActivateText[this.RhLoop].text = "0";
					this.RhinoPathTimeText[this.RhLoop].text = "0";
					this.RhinoJunTimeText[this.RhLoop].text = "0";
					this.RhinoJunctionText[this.RhLoop].text = "0";
					this.RhinoRndStateText[this.RhLoop].text = "0";
					this.RhinoIdleText[this.RhLoop].text = "0";
					this.RhinoWalkText[this.RhLoop].text = "0";
					this.RhinoRunText[this.RhLoop].text = "0";
					this.RhinoDyingText[this.RhLoop].text = "0";
					this.RhinoAniState[this.RhLoop] = this.RhinoPathAni[this.RhLoop]["Path"];
					this.RhinoHitCount[this.RhLoop] = 0;
					this.RhinoJunction[this.RhLoop] = false;
					this.RhinoJunTime[this.RhLoop] = 0f;
					this.RhinoJuNewTime[this.RhLoop] = 0f;
					this.RhinoPathTime[this.RhLoop] = 0f;
					this.RhinoWalk[this.RhLoop] = false;
					this.RhinoRun[this.RhLoop] = false;
					this.RhinoIdle[this.RhLoop] = false;
					this.RhinoDying[this.RhLoop] = false;
					this.RhinoFadeDead[this.RhLoop] = 1;
					this.RhinoRenderer[this.RhLoop].material = this.RhinoMaterial;
					this.RhinoObj[this.RhLoop].active = true;
					this.RhinoBodyObj[this.RhLoop].active = true;
					this.RhinoColObj[this.RhLoop].active = true;
					this.RhinoPathObj[this.RhLoop].active = true;
					if (!this.LowGradeGame)
					{
						this.RhinoShadowObj[this.RhLoop].active = true;
					}
					this.RhinoPathAni[this.RhLoop].enabled = true;
					this.RhinoDead[this.RhLoop] = false;
					this.AnimalRespawn();
					if (this.MultiplayerGame)
					{
						this.MessageContent = "RhinoPathTime" + this.RhLoop;
						GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", this.MessageContent, this.NewRespawnJunctionNo.ToString(), true);
					}
					this.RhinoPathTime[this.RhLoop] = this.NewRespawnJunctionNo;
					this.RhinoSpeed[this.RhLoop] = this.RhinoWalkSpeed;
					this.RhinoAniState[this.RhLoop].time = this.RhinoPathTime[this.RhLoop];
					this.RhinoAniState[this.RhLoop].speed = this.RhinoSpeed[this.RhLoop];
					this.RhinoAnimation[this.RhLoop].Play("RhinoWalk");
					this.RhinoWalk[this.RhLoop] = true;
				}
			}
		}
		// A single crocodile. Like the monkeys, it has no path, no triggers and no respawn.
		for (int crocIndex = 0; crocIndex < 1; crocIndex++)
		{
			if (!this.CrocDead[crocIndex] && this.CrocDying[crocIndex] && !this.CrocAnimation[crocIndex].isPlaying)
			{
				this.CrocDead[crocIndex] = true;
				this.CrocDying[crocIndex] = false;
				this.CrocRenderer[crocIndex].material = this.FadeCrocMaterial[crocIndex];
				this.CrocFadeDead[crocIndex] = 1;
				// The fade material and alpha are set before the MPIdidKill return, so every
				// screen fades the crocodile.
				if (!this.MPIdidKill)
				{
					return;
				}
				this.EndBulletCam();
				this.StatsAnimalNameText.text = this.AnimalNameCrocodile;
				this.StatsDistanceText.pixelOffset = new Vector2(184f, 260f);
				this.StatsMetresText.pixelOffset = new Vector2(186f, 230f);
				Vector2 offset = this.StatsDistanceText.pixelOffset;
				offset.x = offset.x * this.TScreenX;
				offset.y = offset.y * this.TScreenY;
				this.StatsDistanceText.pixelOffset = offset;
				offset = this.StatsMetresText.pixelOffset;
				offset.x = offset.x * this.TScreenX;
				offset.y = offset.y * this.TScreenY;
				this.StatsMetresText.pixelOffset = offset;
				this.StatsSetUp();
				Color statsColor = this.StatsCrocMaterial.color;
				statsColor.a = 0f;
				this.StatsCrocMaterial.color = statsColor;
				this.StatsCrocOb.active = true;
				this.StatsCrocBodyOb.active = true;
			}
			// The crocodile's fade waits while StatsCrocOb is active. At zero alpha its Animation,
			// main object and body object switch off and the shared CrocMaterial returns.
			if (this.CrocDead[crocIndex] && this.CrocObj[crocIndex].active && !this.StatsCrocOb.active)
			{
				this.CrocFadeDead[crocIndex] -= 0.01f;
				Color fadeColor = this.FadeCrocMaterial[crocIndex].color;
				fadeColor.a = this.CrocFadeDead[crocIndex];
				this.FadeCrocMaterial[crocIndex].color = fadeColor;
				if (this.FadeCrocMaterial[crocIndex].color.a <= 0f)
				{
					this.CrocAnimation[crocIndex].enabled = false;
					this.CrocObj[crocIndex].active = false;
					this.CrocBodyObj[crocIndex].active = false;
					this.CrocRenderer[crocIndex].material = this.CrocMaterial;
				}
			}
		}
		// Nine zebras. Unlike the earlier path animals, the passenger test wraps only the triggers
		// and the living behaviour. Death completion and the fade below run on every client.
		for (this.ZeLoop = 0; this.ZeLoop < 9; this.ZeLoop++)
		{
			if (!(this.MultiplayerGame && this.MPTypePassenger))
			{
				// ZebraDyingText is a one-shot trigger, as for the other animals. Zebras have no
				// per-index weight label.
				this.MPRecieveNo = UnityBuiltins.parseInt(this.ZebraDyingText[this.ZeLoop].text);
				if (this.MPRecieveNo > 0)
				{
					this.ZebraDyingText[this.ZeLoop].text = "0";
					this.ZebraAnimation[this.ZeLoop].CrossFade("ZebraDie");
					this.ZebraDying[this.ZeLoop] = true;
					// The dust object goes off with the death.
					this.ZebraDustObj[this.ZeLoop].active = false;
					this.ZebraAniState[this.ZeLoop].speed = 0f;
					this.ZebraPathAni[this.ZeLoop].enabled = false;
					this.ZebraPathObj[this.ZeLoop].active = false;
					// Every zebra earns 20 coins.
					this.CoinsEarned = 20;
					this.MPCoinsUpdate();
					this.ZebraColObj[this.ZeLoop].active = false;
					this.ZebraDieSound.Play();
				}
				if (!this.ZebraDead[this.ZeLoop] && !this.ZebraDying[this.ZeLoop])
				{
					this.ZebraPathTime[this.ZeLoop] = this.ZebraAniState[this.ZeLoop].time;
					if (!this.ZebraJunction[this.ZeLoop])
					{
						float pathTime = this.ZebraPathTime[this.ZeLoop];
						// Zebras use only the higher route section, with eleven junction windows
						// from 453 to 752. The windows do not overlap.
						if (!(pathTime <= 537f) && !(pathTime >= 540f)) { this.ZebraJunction[this.ZeLoop] = true; this.ZebraJunTime[this.ZeLoop] = 540f; }
						if (!(pathTime <= 491f) && !(pathTime >= 494f)) { this.ZebraJunction[this.ZeLoop] = true; this.ZebraJunTime[this.ZeLoop] = 494f; }
						if (!(pathTime <= 575f) && !(pathTime >= 578f)) { this.ZebraJunction[this.ZeLoop] = true; this.ZebraJunTime[this.ZeLoop] = 578f; }
						if (!(pathTime <= 519f) && !(pathTime >= 522f)) { this.ZebraJunction[this.ZeLoop] = true; this.ZebraJunTime[this.ZeLoop] = 522f; }
						if (!(pathTime <= 601f) && !(pathTime >= 604f)) { this.ZebraJunction[this.ZeLoop] = true; this.ZebraJunTime[this.ZeLoop] = 604f; }
						if (!(pathTime <= 453f) && !(pathTime >= 456f)) { this.ZebraJunction[this.ZeLoop] = true; this.ZebraJunTime[this.ZeLoop] = 456f; }
						if (!(pathTime <= 629f) && !(pathTime >= 632f)) { this.ZebraJunction[this.ZeLoop] = true; this.ZebraJunTime[this.ZeLoop] = 632f; }
						if (!(pathTime <= 456f) && !(pathTime >= 458f)) { this.ZebraJunction[this.ZeLoop] = true; this.ZebraJunTime[this.ZeLoop] = 458f; }
						if (!(pathTime <= 657f) && !(pathTime >= 660f)) { this.ZebraJunction[this.ZeLoop] = true; this.ZebraJunTime[this.ZeLoop] = 660f; }
						if (!(pathTime <= 741f) && !(pathTime >= 744f)) { this.ZebraJunction[this.ZeLoop] = true; this.ZebraJunTime[this.ZeLoop] = 744f; }
						if (!(pathTime <= 749f) && !(pathTime >= 752f)) { this.ZebraJunction[this.ZeLoop] = true; this.ZebraJunTime[this.ZeLoop] = 752f; }
						if (this.ZebraJunction[this.ZeLoop])
						{
							float junTime = this.ZebraJunTime[this.ZeLoop];
							// A roll of 2 to 5 maps four forks: 494 to 542, 522 to 580, 456 to 606
							// and 458 to 634. Otherwise the zebra stays on its route. The
							// remaining junctions always lead to fixed times below.
							this.rndNo = UnityEngine.Random.Range(0, 6);
							if (this.rndNo >= 2)
							{
								if (junTime == 494f) this.ZebraJuNewTime[this.ZeLoop] = 542f;
								if (junTime == 522f) this.ZebraJuNewTime[this.ZeLoop] = 580f;
								if (junTime == 456f) this.ZebraJuNewTime[this.ZeLoop] = 606f;
								if (junTime == 458f) this.ZebraJuNewTime[this.ZeLoop] = 634f;
							}
							else
							{
								this.ZebraJuNewTime[this.ZeLoop] = junTime;
							}
							// Fixed destinations: 540 to 404, 578 to 520, 604 to 454, 632 to 482
							// and 660 to 518. Junction 744 leads back to 509 and 752 to 670.
							if (junTime == 540f) this.ZebraJuNewTime[this.ZeLoop] = 404f;
							if (junTime == 578f) this.ZebraJuNewTime[this.ZeLoop] = 520f;
							if (junTime == 604f) this.ZebraJuNewTime[this.ZeLoop] = 454f;
							if (junTime == 632f) this.ZebraJuNewTime[this.ZeLoop] = 482f;
							if (junTime == 660f) this.ZebraJuNewTime[this.ZeLoop] = 518f;
							if (junTime == 744f) this.ZebraJuNewTime[this.ZeLoop] = 509f;
							if (junTime == 752f) this.ZebraJuNewTime[this.ZeLoop] = 670f;
							if (this.MultiplayerGame)
							{
								this.MessageContent = "ZebraJunction" + this.ZeLoop;
								GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", this.MessageContent, this.ZebraJuNewTime[this.ZeLoop].ToString(), true);
							}
						}
					}
					// A zebra at 744.2 whose junction 744 leads to 509 moves to 509.2.
					if (this.ZebraJunction[this.ZeLoop] && !(this.ZebraPathTime[this.ZeLoop] <= this.ZebraJunTime[this.ZeLoop]))
					{
						this.ZebraAniState[this.ZeLoop].time = this.ZebraJuNewTime[this.ZeLoop] + (this.ZebraPathTime[this.ZeLoop] - this.ZebraJunTime[this.ZeLoop]);
						this.ZebraJunction[this.ZeLoop] = false;
					}
					// With the jeep in the canyon, a zebra whose path time is at least 735 and
					// below 740 leaves the herd route. A roll of 0 to 9 above 5, 4 chances in 10,
					// sets its path time to 662; otherwise it goes to 746.
					if (this.JeepInCanyon && !(this.ZebraPathTime[this.ZeLoop] < 735f) && !(this.ZebraPathTime[this.ZeLoop] >= 740f))
					{
						this.rndNo = UnityEngine.Random.Range(0, 10);
						if (this.rndNo > 5)
						{
							this.ZebraPathTime[this.ZeLoop] = 662f;
						}
						else
						{
							this.ZebraPathTime[this.ZeLoop] = 746f;
						}
						// A random speed from 0.9 to 1.6 is stored. In multiplayer it is sent, and
						// ZebraLtStart is sent only for the 662 branch.
						this.ZebraSpeed[this.ZeLoop] = UnityEngine.Random.Range(0.9f, 1.6f);
						if (this.MultiplayerGame)
						{
							this.MessageContent = "ZebraSpeed" + this.ZeLoop;
							GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", this.MessageContent, this.ZebraSpeed[this.ZeLoop].ToString(), true);
							if (this.ZebraPathTime[this.ZeLoop] == 662f)
							{
								this.MessageContent = "ZebraLtStart" + this.ZeLoop;
								GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", this.MessageContent, "1", true);
							}
						}
						// The zebra's local x and z are set to 0, keeping y, before the clip time
						// jumps to the new path time.
						Vector3 localPosition = this.Zebra[this.ZeLoop].localPosition;
						localPosition.x = 0f;
						this.Zebra[this.ZeLoop].localPosition = localPosition;
						localPosition = this.Zebra[this.ZeLoop].localPosition;
						localPosition.z = 0f;
						this.Zebra[this.ZeLoop].localPosition = localPosition;
						this.ZebraAniState[this.ZeLoop].time = this.ZebraPathTime[this.ZeLoop];
						// ZebraOnOwn is set to true on both branches.
						this.ZebraOnOwn[this.ZeLoop] = true;
						// rndNo still holds the 0-to-9 roll, because the float speed roll went
						// into ZebraSpeed. So the dodge side matches the path choice: 662 with a
						// left dodge, 746 without. Adding a roll between the two would break that
						// match.
						if (this.rndNo > 5)
						{
							this.ZebraLeftDodge[this.ZeLoop] = true;
						}
						else
						{
							this.ZebraLeftDodge[this.ZeLoop] = false;
						}
						// In multiplayer, ZebraLtDodge is sent only for the left dodge, and
						// ZebraRERndActivate is sent on both branches.
						if (this.MultiplayerGame)
						{
							if (this.rndNo > 5)
							{
								this.MessageContent = "ZebraLtDodge" + this.ZeLoop;
								GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", this.MessageContent, "1", true);
							}
							this.MessageContent = "ZebraRERndActivate" + this.ZeLoop;
							GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", this.MessageContent, "1", true);
						}
					}
					// Random herd behaviour applies only below path time 662. It reads
					// ZebraPathTime after any canyon change in this same call, so a zebra that has
					// just jumped to 662 or 746 skips it.
					if (!(this.ZebraPathTime[this.ZeLoop] >= 662f))
					{
						this.rndNo = UnityEngine.Random.Range(0, 60);
						// Range(0, 60) above 55 means 56 to 59, 4 chances in 60 each call. It
						// needs a distance under 30 units from the camera and no run already under
						// way. The run speed is random, from 0.9 to 1.6.
						if (this.rndNo > 55 && Vector3.Distance(this.Zebra[this.ZeLoop].position, this.CameraTransform.position) < 30f && !this.ZebraRun[this.ZeLoop])
						{
							if (this.MultiplayerGame)
							{
								this.MessageContent = "ZebraRun" + this.ZeLoop;
								GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", this.MessageContent, "1", true);
							}
							this.ZebraAnimation[this.ZeLoop].CrossFade("ZebraRun");
							this.ZebraRun[this.ZeLoop] = true;
							this.ZebraWalk[this.ZeLoop] = false;
							this.ZebraIdle[this.ZeLoop] = false;
							this.ZebraSpeed[this.ZeLoop] = UnityEngine.Random.Range(0.9f, 1.6f);
							this.ZebraAniState[this.ZeLoop].speed = this.ZebraSpeed[this.ZeLoop];
							if (!this.ZebraDieSound.isPlaying)
							{
								this.ZebraDieSound.Play();
							}
						}
						// A 1-in-800 roll changes state: idle goes to walk, walk goes to run or
						// idle, and run goes to walk. In multiplayer ZebraRndState is sent first.
						this.rndNo = UnityEngine.Random.Range(0, 800);
						if (this.rndNo == 75)
						{
							if (this.MultiplayerGame)
							{
								this.MessageContent = "ZebraRndState" + this.ZeLoop;
								GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", this.MessageContent, "1", true);
							}
							if (this.ZebraIdle[this.ZeLoop])
							{
								this.ZebraAnimation[this.ZeLoop].CrossFade("ZebraWalk");
								this.ZebraIdle[this.ZeLoop] = false;
								this.ZebraWalk[this.ZeLoop] = true;
								this.ZebraSpeed[this.ZeLoop] = this.ZebraWalkSpeed;
							}
							else if (this.ZebraWalk[this.ZeLoop])
							{
								// From walking, Range(0, 7) above 3 (4, 5 or 6, 3 in 7) starts a
								// run at a random speed. In multiplayer that also sends ZebraIdle
								// and the speed. Otherwise the zebra goes idle at speed 0.
								this.rndNo = UnityEngine.Random.Range(0, 7);
								if (this.rndNo > 3)
								{
									this.ZebraSpeed[this.ZeLoop] = UnityEngine.Random.Range(0.9f, 1.6f);
									if (this.MultiplayerGame)
									{
										this.MessageContent = "ZebraIdle" + this.ZeLoop;
										GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", this.MessageContent, "1", true);
										this.MessageContent = "ZebraSpeed" + this.ZeLoop;
										GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", this.MessageContent, this.ZebraSpeed[this.ZeLoop].ToString(), true);
									}
									this.ZebraAnimation[this.ZeLoop].CrossFade("ZebraRun");
									this.ZebraRun[this.ZeLoop] = true;
									this.ZebraWalk[this.ZeLoop] = false;
								}
								else
								{
									this.ZebraAnimation[this.ZeLoop].CrossFade("ZebraIdle");
									this.ZebraWalk[this.ZeLoop] = false;
									this.ZebraIdle[this.ZeLoop] = true;
									this.ZebraSpeed[this.ZeLoop] = 0f;
								}
							}
							else if (this.ZebraRun[this.ZeLoop])
							{
								// A running zebra drops back to ZebraWalkSpeed. The state speed is
								// applied after whichever branch ran.
								this.ZebraAnimation[this.ZeLoop].CrossFade("ZebraWalk");
								this.ZebraRun[this.ZeLoop] = false;
								this.ZebraWalk[this.ZeLoop] = true;
								this.ZebraSpeed[this.ZeLoop] = this.ZebraWalkSpeed;
							}
							this.ZebraAniState[this.ZeLoop].speed = this.ZebraSpeed[this.ZeLoop];
						}
					}
					// A positive ZebraRunText sets the fixed ZebraRunSpeed rather than a random
					// speed.
					this.MPRecieveNo = UnityBuiltins.parseInt(this.ZebraRunText[this.ZeLoop].text);
					if (this.MPRecieveNo > 0)
					{
						this.ZebraRunText[this.ZeLoop].text = "0";
						this.ZebraAnimation[this.ZeLoop].CrossFade("ZebraRun");
						this.ZebraRun[this.ZeLoop] = true;
						this.ZebraWalk[this.ZeLoop] = false;
						this.ZebraIdle[this.ZeLoop] = false;
						this.ZebraSpeed[this.ZeLoop] = this.ZebraRunSpeed;
						this.ZebraAniState[this.ZeLoop].speed = this.ZebraSpeed[this.ZeLoop];
						if (!this.ZebraDieSound.isPlaying)
						{
							this.ZebraDieSound.Play();
						}
					}
				}
			}
			// Death completion for zebras: shadow off, fade material and alpha 1, then the
			// MPIdidKill return.
			if (!this.ZebraDead[this.ZeLoop] && this.ZebraDying[this.ZeLoop] && !this.ZebraAnimation[this.ZeLoop].isPlaying)
			{
				this.ZebraDead[this.ZeLoop] = true;
				this.ZebraDying[this.ZeLoop] = false;
				this.ZebraShadowObj[this.ZeLoop].active = false;
				this.ZebraRenderer[this.ZeLoop].material = this.FadeZebraMaterial[this.ZeLoop];
				this.ZebraFadeDead[this.ZeLoop] = 1;
				if (!this.MPIdidKill)
				{
					return;
				}
				this.EndBulletCam();
				this.StatsAnimalNameText.text = this.AnimalNameZebra;
				this.StatsDistanceText.pixelOffset = new Vector2(184f, 260f);
				this.StatsMetresText.pixelOffset = new Vector2(186f, 230f);
				Vector2 offset = this.StatsDistanceText.pixelOffset;
				offset.x = offset.x * this.TScreenX;
				offset.y = offset.y * this.TScreenY;
				this.StatsDistanceText.pixelOffset = offset;
				offset = this.StatsMetresText.pixelOffset;
				offset.x = offset.x * this.TScreenX;
				offset.y = offset.y * this.TScreenY;
				this.StatsMetresText.pixelOffset = offset;
				this.StatsSetUp();
				Color statsColor = this.StatsZebraMaterial.color;
				statsColor.a = 0f;
				this.StatsZebraMaterial.color = statsColor;
				this.StatsZebraOb.active = true;
				this.StatsZebraBodyOb.active = true;
			}
			// The fade has no lower clamp on ZebraFadeDead, and it waits while StatsZebraOb is
			// active.
			if (this.ZebraDead[this.ZeLoop] && this.ZebraObj[this.ZeLoop].active && !this.StatsZebraOb.active)
			{
				this.ZebraFadeDead[this.ZeLoop] -= 0.01f;
				Color fadeColor = this.FadeZebraMaterial[this.ZeLoop].color;
				fadeColor.a = this.ZebraFadeDead[this.ZeLoop];
				this.FadeZebraMaterial[this.ZeLoop].color = fadeColor;
				// Zebras do not respawn here. The main, body and shadow objects go inactive, and
				// the shared ZebraMaterial returns.
				if (this.FadeZebraMaterial[this.ZeLoop].color.a <= 0f)
				{
					this.ZebraObj[this.ZeLoop].active = false;
					this.ZebraBodyObj[this.ZeLoop].active = false;
					this.ZebraShadowObj[this.ZeLoop].active = false;
					this.ZebraRenderer[this.ZeLoop].material = this.ZebraMaterial;
				}
			}
		}
		// Nine wildebeest, the same logic as the zebras with their own arrays, keys and sounds.
		// Names are spelled both Wildebeest and Wildebeast and must be used as they stand.
		for (this.WiLoop = 0; this.WiLoop < 9; this.WiLoop++)
		{
			// The passenger test wraps only the triggers and the living behaviour. Death
			// completion and fade still run on passenger clients.
			if (!(this.MultiplayerGame && this.MPTypePassenger))
			{
				this.MPRecieveNo = UnityBuiltins.parseInt(this.WildebeestDyingText[this.WiLoop].text);
				if (this.MPRecieveNo > 0)
				{
					this.WildebeestDyingText[this.WiLoop].text = "0";
					// The death cross-fades in WildeBeastDie, switches off the dust and path
					// objects, and earns 45 coins.
					this.WildebeastAnimation[this.WiLoop].CrossFade("WildeBeastDie");
					this.WildebeastDying[this.WiLoop] = true;
					this.WildebeastDustObj[this.WiLoop].active = false;
					this.WildebeastAniState[this.WiLoop].speed = 0f;
					this.WildebeastPathAni[this.WiLoop].enabled = false;
					this.WildebeastPathObj[this.WiLoop].active = false;
					this.CoinsEarned = 45;
					this.MPCoinsUpdate();
					this.WildebeastColObj[this.WiLoop].active = false;
					this.WildeBeastDieSound.Play();
				}
				if (!this.WildebeastDead[this.WiLoop] && !this.WildebeastDying[this.WiLoop])
				{
					this.WildebeastPathTime[this.WiLoop] = this.WildebeastAniState[this.WiLoop].time;
					if (!this.WildebeastJunction[this.WiLoop])
					{
						float pathTime = this.WildebeastPathTime[this.WiLoop];
						// The junction windows match the zebras': eleven windows on the higher
						// section.
						if (!(pathTime <= 537f) && !(pathTime >= 540f)) { this.WildebeastJunction[this.WiLoop] = true; this.WildebeastJunTime[this.WiLoop] = 540f; }
						if (!(pathTime <= 491f) && !(pathTime >= 494f)) { this.WildebeastJunction[this.WiLoop] = true; this.WildebeastJunTime[this.WiLoop] = 494f; }
						if (!(pathTime <= 575f) && !(pathTime >= 578f)) { this.WildebeastJunction[this.WiLoop] = true; this.WildebeastJunTime[this.WiLoop] = 578f; }
						if (!(pathTime <= 519f) && !(pathTime >= 522f)) { this.WildebeastJunction[this.WiLoop] = true; this.WildebeastJunTime[this.WiLoop] = 522f; }
						if (!(pathTime <= 601f) && !(pathTime >= 604f)) { this.WildebeastJunction[this.WiLoop] = true; this.WildebeastJunTime[this.WiLoop] = 604f; }
						if (!(pathTime <= 453f) && !(pathTime >= 456f)) { this.WildebeastJunction[this.WiLoop] = true; this.WildebeastJunTime[this.WiLoop] = 456f; }
						if (!(pathTime <= 629f) && !(pathTime >= 632f)) { this.WildebeastJunction[this.WiLoop] = true; this.WildebeastJunTime[this.WiLoop] = 632f; }
						if (!(pathTime <= 456f) && !(pathTime >= 458f)) { this.WildebeastJunction[this.WiLoop] = true; this.WildebeastJunTime[this.WiLoop] = 458f; }
						if (!(pathTime <= 657f) && !(pathTime >= 660f)) { this.WildebeastJunction[this.WiLoop] = true; this.WildebeastJunTime[this.WiLoop] = 660f; }
						if (!(pathTime <= 741f) && !(pathTime >= 744f)) { this.WildebeastJunction[this.WiLoop] = true; this.WildebeastJunTime[this.WiLoop] = 744f; }
						if (!(pathTime <= 749f) && !(pathTime >= 752f)) { this.WildebeastJunction[this.WiLoop] = true; this.WildebeastJunTime[this.WiLoop] = 752f; }
						if (this.WildebeastJunction[this.WiLoop])
						{
							float junTime = this.WildebeastJunTime[this.WiLoop];
							// The roll and destinations are the same as the zebras': four forks
							// when the roll is 2 to 5, and fixed destinations for 540 to 752.
							this.rndNo = UnityEngine.Random.Range(0, 6);
							if (this.rndNo >= 2)
							{
								if (junTime == 494f) this.WildebeastJuNewTime[this.WiLoop] = 542f;
								if (junTime == 522f) this.WildebeastJuNewTime[this.WiLoop] = 580f;
								if (junTime == 456f) this.WildebeastJuNewTime[this.WiLoop] = 606f;
								if (junTime == 458f) this.WildebeastJuNewTime[this.WiLoop] = 634f;
							}
							else
							{
								this.WildebeastJuNewTime[this.WiLoop] = junTime;
							}
							if (junTime == 540f) this.WildebeastJuNewTime[this.WiLoop] = 404f;
							if (junTime == 578f) this.WildebeastJuNewTime[this.WiLoop] = 520f;
							if (junTime == 604f) this.WildebeastJuNewTime[this.WiLoop] = 454f;
							if (junTime == 632f) this.WildebeastJuNewTime[this.WiLoop] = 482f;
							if (junTime == 660f) this.WildebeastJuNewTime[this.WiLoop] = 518f;
							if (junTime == 744f) this.WildebeastJuNewTime[this.WiLoop] = 509f;
							if (junTime == 752f) this.WildebeastJuNewTime[this.WiLoop] = 670f;
							if (this.MultiplayerGame)
							{
								this.MessageContent = "WildebeestJunction" + this.WiLoop;
								GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", this.MessageContent, this.WildebeastJuNewTime[this.WiLoop].ToString(), true);
							}
						}
					}
					// The overshoot past the junction is kept, exactly as in the zebra jump.
					if (this.WildebeastJunction[this.WiLoop] && !(this.WildebeastPathTime[this.WiLoop] <= this.WildebeastJunTime[this.WiLoop]))
					{
						this.WildebeastAniState[this.WiLoop].time = this.WildebeastJuNewTime[this.WiLoop] + (this.WildebeastPathTime[this.WiLoop] - this.WildebeastJunTime[this.WiLoop]);
						this.WildebeastJunction[this.WiLoop] = false;
					}
					// Canyon dodge: a path time of at least 735 and below 740 with the jeep in the
					// canyon goes to 662 with a left dodge (4 in 10) or to 746 otherwise. A random
					// speed from 0.9 to 1.6 is sent in multiplayer.
					if (this.JeepInCanyon && !(this.WildebeastPathTime[this.WiLoop] < 735f) && !(this.WildebeastPathTime[this.WiLoop] >= 740f))
					{
						this.rndNo = UnityEngine.Random.Range(0, 10);
						if (this.rndNo > 5)
						{
							this.WildebeastPathTime[this.WiLoop] = 662f;
						}
						else
						{
							this.WildebeastPathTime[this.WiLoop] = 746f;
						}
						this.WildebeastSpeed[this.WiLoop] = UnityEngine.Random.Range(0.9f, 1.6f);
						if (this.MultiplayerGame)
						{
							this.MessageContent = "WildebeestSpeed" + this.WiLoop;
							GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", this.MessageContent, this.WildebeastSpeed[this.WiLoop].ToString(), true);
							if (this.WildebeastPathTime[this.WiLoop] == 662f)
							{
								this.MessageContent = "WildebeestLtStart" + this.WiLoop;
								GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", this.MessageContent, "1", true);
							}
						}
						Vector3 localPosition = this.Wildebeast[this.WiLoop].localPosition;
						localPosition.x = 0f;
						this.Wildebeast[this.WiLoop].localPosition = localPosition;
						localPosition = this.Wildebeast[this.WiLoop].localPosition;
						localPosition.z = 0f;
						this.Wildebeast[this.WiLoop].localPosition = localPosition;
						// The clip jumps to the chosen path time after local x and z are cleared,
						// the same order as for the zebras.
						this.WildebeastAniState[this.WiLoop].time = this.WildebeastPathTime[this.WiLoop];
						this.WildebeastOnOwn[this.WiLoop] = true;
						// rndNo still holds the 0-to-9 roll here, so the left dodge goes with the
						// 662 branch.
						if (this.rndNo > 5)
						{
							this.WildebeastLeftDodge[this.WiLoop] = true;
						}
						else
						{
							this.WildebeastLeftDodge[this.WiLoop] = false;
						}
						if (this.MultiplayerGame)
						{
							if (this.rndNo > 5)
							{
								this.MessageContent = "WildebeestLtDodge" + this.WiLoop;
								GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", this.MessageContent, "1", true);
							}
							this.MessageContent = "WildebeestRERndActivate" + this.WiLoop;
							GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", this.MessageContent, "1", true);
						}
					}
					// Random behaviour applies only below 662: a 4-in-60 run trigger within 30
					// units of the camera, and a 1-in-800 state change.
					if (!(this.WildebeastPathTime[this.WiLoop] >= 662f))
					{
						this.rndNo = UnityEngine.Random.Range(0, 60);
						if (this.rndNo > 55 && Vector3.Distance(this.Wildebeast[this.WiLoop].position, this.CameraTransform.position) < 30f && !this.WildebeastRun[this.WiLoop])
						{
							if (this.MultiplayerGame)
							{
								this.MessageContent = "WildebeestRun" + this.WiLoop;
								GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", this.MessageContent, "1", true);
							}
							this.WildebeastAnimation[this.WiLoop].CrossFade("WildeBeastRun");
							this.WildebeastRun[this.WiLoop] = true;
							this.WildebeastWalk[this.WiLoop] = false;
							this.WildebeastIdle[this.WiLoop] = false;
							this.WildebeastSpeed[this.WiLoop] = UnityEngine.Random.Range(0.9f, 1.6f);
							this.WildebeastAniState[this.WiLoop].speed = this.WildebeastSpeed[this.WiLoop];
							if (!this.WildeBeastDieSound.isPlaying)
							{
								this.WildeBeastDieSound.Play();
							}
						}
						this.rndNo = UnityEngine.Random.Range(0, 800);
						if (this.rndNo == 75)
						{
							if (this.MultiplayerGame)
							{
								this.MessageContent = "WildebeestRndState" + this.WiLoop;
								GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", this.MessageContent, "1", true);
							}
							if (this.WildebeastIdle[this.WiLoop])
							{
								this.WildebeastAnimation[this.WiLoop].CrossFade("WildeBeastWalk");
								this.WildebeastIdle[this.WiLoop] = false;
								this.WildebeastWalk[this.WiLoop] = true;
								this.WildebeastSpeed[this.WiLoop] = this.WildebeastWalkSpeed;
							}
							else if (this.WildebeastWalk[this.WiLoop])
							{
								// From walking, 3 chances in 7 start a run at a random speed,
								// sending WildebeestIdle and WildebeestSpeed in multiplayer. The
								// other 4 send the wildebeest idle.
								this.rndNo = UnityEngine.Random.Range(0, 7);
								if (this.rndNo > 3)
								{
									this.WildebeastSpeed[this.WiLoop] = UnityEngine.Random.Range(0.9f, 1.6f);
									if (this.MultiplayerGame)
									{
										this.MessageContent = "WildebeestIdle" + this.WiLoop;
										GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", this.MessageContent, "1", true);
										this.MessageContent = "WildebeestSpeed" + this.WiLoop;
										GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", this.MessageContent, this.WildebeastSpeed[this.WiLoop].ToString(), true);
									}
									this.WildebeastAnimation[this.WiLoop].CrossFade("WildeBeastRun");
									this.WildebeastRun[this.WiLoop] = true;
									this.WildebeastWalk[this.WiLoop] = false;
								}
								else
								{
									this.WildebeastAnimation[this.WiLoop].CrossFade("WildeBeastIdle");
									this.WildebeastWalk[this.WiLoop] = false;
									this.WildebeastIdle[this.WiLoop] = true;
									this.WildebeastSpeed[this.WiLoop] = 0f;
								}
							}
							else if (this.WildebeastRun[this.WiLoop])
							{
								this.WildebeastAnimation[this.WiLoop].CrossFade("WildeBeastWalk");
								this.WildebeastRun[this.WiLoop] = false;
								this.WildebeastWalk[this.WiLoop] = true;
								this.WildebeastSpeed[this.WiLoop] = this.WildebeastWalkSpeed;
							}
							this.WildebeastAniState[this.WiLoop].speed = this.WildebeastSpeed[this.WiLoop];
						}
					}
					// A positive WildebeestRunText starts a run at the fixed WildebeastRunSpeed.
					this.MPRecieveNo = UnityBuiltins.parseInt(this.WildebeestRunText[this.WiLoop].text);
					if (this.MPRecieveNo > 0)
					{
						this.WildebeestRunText[this.WiLoop].text = "0";
						this.WildebeastAnimation[this.WiLoop].CrossFade("WildeBeastRun");
						this.WildebeastRun[this.WiLoop] = true;
						this.WildebeastWalk[this.WiLoop] = false;
						this.WildebeastIdle[this.WiLoop] = false;
						this.WildebeastSpeed[this.WiLoop] = this.WildebeastRunSpeed;
						this.WildebeastAniState[this.WiLoop].speed = this.WildebeastSpeed[this.WiLoop];
						if (!this.WildeBeastDieSound.isPlaying)
						{
							this.WildeBeastDieSound.Play();
						}
					}
				}
			}
			// Death completion for wildebeest: shadow off, fade material and alpha 1, then the
			// MPIdidKill return, which is the last possible early exit.
			if (!this.WildebeastDead[this.WiLoop] && this.WildebeastDying[this.WiLoop] && !this.WildebeastAnimation[this.WiLoop].isPlaying)
			{
				this.WildebeastDead[this.WiLoop] = true;
				this.WildebeastDying[this.WiLoop] = false;
				this.WildebeastShadowObj[this.WiLoop].active = false;
				this.WildebeastRenderer[this.WiLoop].material = this.FadeWildeBeastMaterial[this.WiLoop];
				this.WildebeastFadeDead[this.WiLoop] = 1;
				if (!this.MPIdidKill)
				{
					return;
				}
				this.EndBulletCam();
				this.StatsAnimalNameText.text = this.AnimalNameWildebeest;
				this.StatsDistanceText.pixelOffset = new Vector2(184f, 260f);
				this.StatsMetresText.pixelOffset = new Vector2(186f, 230f);
				Vector2 offset = this.StatsDistanceText.pixelOffset;
				offset.x = offset.x * this.TScreenX;
				offset.y = offset.y * this.TScreenY;
				this.StatsDistanceText.pixelOffset = offset;
				offset = this.StatsMetresText.pixelOffset;
				offset.x = offset.x * this.TScreenX;
				offset.y = offset.y * this.TScreenY;
				this.StatsMetresText.pixelOffset = offset;
				this.StatsSetUp();
				Color statsColor = this.StatsWildebeastMaterial.color;
				statsColor.a = 0f;
				this.StatsWildebeastMaterial.color = statsColor;
				this.StatsWildeBeastOb.active = true;
				this.StatsWildeBeastBodyOb.active = true;
			}
			// The fade waits while StatsWildeBeastOb is active, lowering alpha by 0.01 a call with
			// no lower clamp.
			if (this.WildebeastDead[this.WiLoop] && this.WildebeastObj[this.WiLoop].active && !this.StatsWildeBeastOb.active)
			{
				this.WildebeastFadeDead[this.WiLoop] -= 0.01f;
				Color fadeColor = this.FadeWildeBeastMaterial[this.WiLoop].color;
				fadeColor.a = this.WildebeastFadeDead[this.WiLoop];
				this.FadeWildeBeastMaterial[this.WiLoop].color = fadeColor;
				// Wildebeest do not respawn here. Their main, body and shadow objects go inactive,
				// and the shared WildeBeastMaterial returns.
				if (this.FadeWildeBeastMaterial[this.WiLoop].color.a <= 0f)
				{
					this.WildebeastObj[this.WiLoop].active = false;
					this.WildebeastBodyObj[this.WiLoop].active = false;
					this.WildebeastShadowObj[this.WiLoop].active = false;
					this.WildebeastRenderer[this.WiLoop].material = this.WildeBeastMaterial;
				}
			}
		}
	}
}
