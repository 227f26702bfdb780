/*
 * Routes one menu touch to whichever screen is active by testing IphoneTouchPos against that
 * screen's buttons. The screen flags are checked in a fixed order, so only the first true flag
 * handles the touch, and each branch sets or clears the flags that decide where the next touch
 * goes. Buttons that open another screen do not switch it here. They dim the button, set a
 * matching Press flag and InButtonPress, and reset InButtonWait to 0. Control choices are written
 * to PlayerPrefs and to the matching Var field in the same step. The shared return button is moved
 * for each screen, with base-layout coordinates scaled by TScreenX and TScreenY.
 */
using UnityEngine;

public partial class SafariMainLoop : MonoBehaviour {

	/// <summary>
	/// Handles a single touch and expects IphoneTouchPos to already hold this touch's screen
	/// position.
	/// </summary>
	public virtual void MenuIphoneTouched()
	{
			// Every touch first records its Y and the slider's current Y as starting values,
			// whichever screen then handles it.
			IphoneTouchY = IphoneTouchPos.y;
			OldHighScoreSliderY = HighScoreSliderY;
			
			NoSwipe = true;
			
			// The connect screen has only one active button: return, which goes back through
			// MenuInit.
			if(MPConnectScreen)
			{
				if (ReturnCurveImage.HitTest(IphoneTouchPos))
		      	{
		      		ButtonSound.Play();
			      	MenuInit();
			  	}
			}

			else if(MPTypeScreen)
			{
				// Picking a role sets that role's flag plus SelectedMPType, and the touch does
				// nothing else. MPTypeScreen stays set.
				if (MPPassengerImage.HitTest(IphoneTouchPos))
		      	{
		      		ButtonSound.Play();
		      		MPTypePassenger = true;
		      		SelectedMPType = true;
		      	}
		      	else if (MPCoDriverImage.HitTest(IphoneTouchPos))
		      	{
		      		ButtonSound.Play();
		      		MPTypeCoDriver = true;
		      		SelectedMPType = true;
		      	}
		      	else if (ReturnCurveImage.HitTest(IphoneTouchPos))
		      	{
		      		ButtonSound.Play();
		      		MenuInit();
		      	}
		      	else if (MenuControlsImage.HitTest(IphoneTouchPos))
		      	{
			    	// A grey tint of 0.7 marks the button as pressed. Clearing MPTypeScreen makes
			    	// later touches fall through to the later branches.
			    	MenuControlsImage.color = new Color(0.7f, 0.7f, 0.7f);
			    	MPTypeScreen=false;
			    	InButtonPress=true;
					InButtonWait=0;
		
					// The scope button is placed at base y 140 and scaled. For example, with
					// TScreenY 2 the inset y becomes 280.
					Rect scopeInset = ScopeButtonImage.pixelInset;
			    	scopeInset.y = 140;
				    scopeInset.y *= TScreenY;
					ScopeButtonImage.pixelInset = scopeInset;
				    
				    ButtonSound.Play();
       
				    InControlsPress=true;
           			// Return stays hidden while the press is pending, but it is placed now at the
           			// controls-screen spot. Base (410, 255) becomes (820, 510) when both scales
           			// are 2.
           			ReturnCurveImage.enabled=false;
					Rect returnInset = ReturnCurveImage.pixelInset;
					returnInset.x = 410;
		  			returnInset.y = 255;
				 	returnInset.x *= TScreenX;
				 	returnInset.y *= TScreenY;
					ReturnCurveImage.pixelInset = returnInset;
				}
				else if (MenuTrophiesImage.HitTest(IphoneTouchPos))
				{
		        	// Same press pattern as controls, with return placed at base (16, 130) for the
		        	// trophies screen.
		        	MenuTrophiesImage.color = new Color(0.7f, 0.7f, 0.7f);
		        	MPTypeScreen=false;
		      		InButtonPress=true;
					InButtonWait=0;
				
					ButtonSound.Play();
				        
			        InTrophiesPress=true;
			        ReturnCurveImage.enabled=false;
			        
					Rect returnInset = ReturnCurveImage.pixelInset;
			        returnInset.x = 16;
			      	returnInset.y = 130;
			      	returnInset.x *= TScreenX;
			      	returnInset.y *= TScreenY;
					ReturnCurveImage.pixelInset = returnInset;
			    }
		      	else if (MenuTrailsImage.HitTest(IphoneTouchPos))
		      	{
			        // The leaderboard press puts return at base (410, -5), then scales it like the
			        // other buttons.
			        MenuTrailsImage.color = new Color(0.7f, 0.7f, 0.7f);
			        MPTypeScreen=false;
			      	InButtonPress=true;
					InButtonWait=0;
				
					ButtonSound.Play();
			
			        InTrailsPress=true;
			        ReturnCurveImage.enabled=false;
			        
					Rect returnInset = ReturnCurveImage.pixelInset;
			        returnInset.x = 410;
			      	returnInset.y = -5;
			      	returnInset.x *= TScreenX;
			      	returnInset.y *= TScreenY;
					ReturnCurveImage.pixelInset = returnInset;
		      	}
			}
			
			else if(MenuTypeScreen)
			{		
				// Choosing a hunt type sets that type's flag and SelectedHuntType, mirroring the
				// multiplayer role choice.
				if (MenuTypeHuntImage.HitTest(IphoneTouchPos))
		      	{
		      		ButtonSound.Play();
		      		HuntTypeHunt = true;
		      		SelectedHuntType = true;
		      	}
		      	else if (MenuTypeDriveImage.HitTest(IphoneTouchPos))
		      	{
		      		ButtonSound.Play();
		      		HuntTypeDrive = true;
		      		SelectedHuntType = true;
		      	}
		      	else if (MenuTypeExploreImage.HitTest(IphoneTouchPos))
		      	{
		      		ButtonSound.Play();
		      		HuntTypeExplore = true;
		      		SelectedHuntType = true;
		      	}
		      	else if (ReturnCurveImage.HitTest(IphoneTouchPos))
		      	{
		      		ButtonSound.Play();
		      		MenuInit();
		      	}
		      	else if (MenuControlsImage.HitTest(IphoneTouchPos))
		      	{
			    	// This branch mirrors the controls branch of the role screen, except that it
			    	// clears MenuTypeScreen.
			    	MenuControlsImage.color = new Color(0.7f, 0.7f, 0.7f);
			    	MenuTypeScreen=false;
			    	InButtonPress=true;
					InButtonWait=0;
		
					Rect scopeInset = ScopeButtonImage.pixelInset;
			    	scopeInset.y = 140;
				    scopeInset.y *= TScreenY;
					ScopeButtonImage.pixelInset = scopeInset;
				    
				    ButtonSound.Play();
       
				    InControlsPress=true;
				    ReturnCurveImage.enabled=false;
					Rect returnInset = ReturnCurveImage.pixelInset;
					returnInset.x = 410;
		  			returnInset.y = 255;
				 	returnInset.x *= TScreenX;
				 	returnInset.y *= TScreenY;
					ReturnCurveImage.pixelInset = returnInset;
				}
				else if (MenuTrophiesImage.HitTest(IphoneTouchPos))
				{
		          	MenuTrophiesImage.color = new Color(0.7f, 0.7f, 0.7f);
			    	MenuTypeScreen = false;
			    	InButtonPress=true;
					InButtonWait=0;
				
					ButtonSound.Play();
				        
			        InTrophiesPress=true;
			        ReturnCurveImage.enabled=false;
			        
					Rect returnInset = ReturnCurveImage.pixelInset;
			        returnInset.x = 16;
			      	returnInset.y = 130;
			      	returnInset.x *= TScreenX;
			      	returnInset.y *= TScreenY;
					ReturnCurveImage.pixelInset = returnInset;
			    }
		      	else if (MenuTrailsImage.HitTest(IphoneTouchPos))
		      	{
		          	MenuTrailsImage.color = new Color(0.7f, 0.7f, 0.7f);
			    	MenuTypeScreen = false;
			    	InButtonPress=true;
					InButtonWait=0;
				
					ButtonSound.Play();
			
			        InTrailsPress=true;
			        ReturnCurveImage.enabled=false;
			        
					Rect returnInset = ReturnCurveImage.pixelInset;
			        returnInset.x = 410;
			      	returnInset.y = -5;
			      	returnInset.x *= TScreenX;
			      	returnInset.y *= TScreenY;
					ReturnCurveImage.pixelInset = returnInset;
		      	}
			}
			
			else if (InControlsView)
			{
				// While previewing controls, a touch anywhere ends the preview with no hit test.
				// Clearing InControlsView and setting InControls returns to the settings page.
				InControlsView = false;
				InControls = true;
				
				TouchZoomImage.enabled = false;
				FireButtonImage.enabled = false;
				ArrowLeftImage.enabled = false;
				ArrowRightImage.enabled = false;
				
				// The joystick is hidden only in joystick mode, because the preview showed it only
				// then. In gyro mode the preview showed ControlsGyro instead, and that is
				// repositioned below.
				if(VarControlsGyro == 1)
				{
				}
				else
				{
					JoystickOuterImage.enabled = false;
					JoystickImage.enabled = false;
				}
				
				BrakeButtonImage.enabled = false;
				ScopeButtonImage.enabled = false;
				CoinImage.enabled = false;
				CoinText.enabled = false;
				
			    MenuControlsViewImage.enabled = false;
			    
				Rect returnInset = ReturnCurveImage.pixelInset;
				returnInset.x = 410;
		  		returnInset.y = 255;
				returnInset.x *= TScreenX;
				returnInset.y *= TScreenY;
				ReturnCurveImage.pixelInset = returnInset;
				
				// The gyro image goes back to its settings-page inset of (118, 150). These values
				// are not scaled, unlike the return button.
				Rect gyroInset = ControlsGyro.pixelInset;
				gyroInset.x = 118;
	       		gyroInset.y = 150;
				ControlsGyro.pixelInset = gyroInset;
			      
				ControlsInvertYArea.enabled = true;
				ControlsTaptoMoveArea.enabled = true;
				ControlsSensitivity.enabled = true;
				ControlsSensMarks.enabled = true;
				ControlsBookEndSt.enabled = true;
				ControlsBookEndFn.enabled = true;
				ControlsInvertYAxis.enabled = true;

				// The settings widgets are rebuilt from the stored Var values, so the page shows
				// the saved state.
				if(VarControlsInvertYOn == 1)
				{
					ControlsInvertYOff.enabled = false;
					ControlsInvertYOn.enabled = true;
				}
				else
				{
					ControlsInvertYOff.enabled = true;
					ControlsInvertYOn.enabled = false;
				}
				
				// A value of 0 means hold-to-move, so the hold-down labels are shown. A value of 1
				// shows the tap-to-move and tap-to-stop labels.
				if(VarControlsTaptoMove == 0)
				{
					ControlsTaptoMove.enabled = false;
					ControlsTaptoStop.enabled = false;
					ControlsHoldDown.enabled = true;
					ControlsToMove.enabled = true;
				}
				else
				{
					ControlsTaptoMove.enabled = true;
					ControlsTaptoStop.enabled = true;
					ControlsHoldDown.enabled = false;
					ControlsToMove.enabled = false;
				}

				if(VarControlsGyro == 0)
				{
					ControlsGyro.enabled = false;
					ControlsJoy.enabled = true;
					ControlsJoyBall.enabled = true;
				}
				else
				{
					ControlsGyro.enabled = true;
					ControlsJoy.enabled = false;
					ControlsJoyBall.enabled = false;
				}
				
				ControlsControlsSee.enabled = true;
				ControlsMark.enabled = true;
				
				// The arrows act as the gyro/joystick toggle, so they appear only when
				// ControlsCanHaveGyro is set.
				if(ControlsCanHaveGyro)
				{
					ControlsArrowLeft.enabled = true;
					ControlsArrowRight.enabled = true;
				}
				else
				{
					ControlsArrowLeft.enabled = false;
					ControlsArrowRight.enabled = false;
				}
				ControlsBrake.enabled = true;
				
				ButtonSound.Play();
			}			
			else if (InControls)
			{
				// Showing the controls preview hides every settings widget and shows the gameplay
				// buttons. InControls stays true, but InControlsView is tested first, so the next
				// touch ends the preview.
				if (ControlsControlsSee.HitTest(IphoneTouchPos))
		      	{
			      	InControlsView = true;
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
					
					MenuControlsViewImage.enabled = true;
					
					CoinImage.enabled = true;
					CoinText.enabled = true;
					
					TouchZoomImage.enabled = true;
					FireButtonImage.enabled = true;
					ArrowLeftImage.enabled = true;
					ArrowRightImage.enabled = true;
					
					// In gyro mode the preview reuses ControlsGyro, moved to unscaled inset (-40,
					// 20). Otherwise it shows the joystick.
					if(VarControlsGyro == 1)
					{
						ControlsGyro.enabled = true;
						Rect gyroInset = ControlsGyro.pixelInset;
	    				gyroInset.x = -40;
	       				gyroInset.y = 20;
						ControlsGyro.pixelInset = gyroInset;
				    }
				    else
				    {
				    	JoystickOuterImage.enabled = true;
						JoystickImage.enabled = true;
    				}
					
					BrakeButtonImage.enabled = true;
					ScopeButtonImage.enabled = true;
					
					// Return moves to base (20, 130) during the preview. It is never hit-tested
					// there, because any touch ends the preview.
					Rect returnInset = ReturnCurveImage.pixelInset;
		       		returnInset.x = 20;
		      		returnInset.y = 130;
		      		returnInset.x *= TScreenX;
		      		returnInset.y *= TScreenY;
					ReturnCurveImage.pixelInset = returnInset;
		      		
		      		ButtonSound.Play();
		      	}
				else if (ControlsInvertYArea.HitTest(IphoneTouchPos))
		      	{
		      		// The current setting is read from which image is showing rather than from
		      		// VarControlsInvertYOn. Both are rewritten together, along with the saved
		      		// preference.
		      		if(ControlsInvertYOff.enabled)
		      		{
		      			ControlsInvertYOff.enabled = false;
						ControlsInvertYOn.enabled = true;

						PlayerPrefs.SetInt("ControlsInvertYOn", 1);
						
		      			VarControlsInvertYOn = 1;
		      		}
		      		else
		      		{
		      			ControlsInvertYOff.enabled = true;
						ControlsInvertYOn.enabled = false;

						PlayerPrefs.SetInt("ControlsInvertYOn", 0);
						
		      			VarControlsInvertYOn = 0;
		      		}

					ButtonSound.Play();
		      	}
		      	else if (ControlsTaptoMoveArea.HitTest(IphoneTouchPos))
		      	{
		      		// A showing TaptoMove image means the setting is 1, so the touch switches it
		      		// to 0 and saves it at once.
		      		if(ControlsTaptoMove.enabled)
		      		{
						PlayerPrefs.SetInt("ControlsTaptoMove", 0);
		      			VarControlsTaptoMove = 0;
		      			ControlsTaptoMove.enabled = false;
						ControlsTaptoStop.enabled = false;
						ControlsHoldDown.enabled = true;
						ControlsToMove.enabled = true;
		      		}
		      		else
		      		{
						PlayerPrefs.SetInt("ControlsTaptoMove", 1);
		      			VarControlsTaptoMove = 1;
						ControlsTaptoMove.enabled = true;
						ControlsTaptoStop.enabled = true;
						ControlsHoldDown.enabled = false;
						ControlsToMove.enabled = false;
		      		}

					ButtonSound.Play();
		      	}
		      	else if(ControlsCanHaveGyro && ((ControlsArrowLeft.HitTest(IphoneTouchPos)) || (ControlsArrowRight.HitTest(IphoneTouchPos))))
		      	{
		      		if(ControlsGyro.enabled)
		      		{
						PlayerPrefs.SetInt("ControlsGyro", 0);
		      			VarControlsGyro = 0;
						ControlsGyro.enabled = false;
						ControlsJoy.enabled = true;
						ControlsJoyBall.enabled = true;
			      		
			      		// Going back to the joystick shows the invert-Y controls again, reflecting
			      		// the kept VarControlsInvertYOn value.
			      		ControlsInvertYArea.enabled = true;
					
						ControlsInvertYAxis.enabled = true;

						if(VarControlsInvertYOn == 1)
						{
							ControlsInvertYOff.enabled = false;
							ControlsInvertYOn.enabled = true;
						}
						else
						{
							ControlsInvertYOff.enabled = true;
							ControlsInvertYOn.enabled = false;
						}
					}
					else
					{
						PlayerPrefs.SetInt("ControlsGyro", 1);
		      			VarControlsGyro = 1;
						ControlsGyro.enabled = true;
						ControlsJoy.enabled = false;
						ControlsJoyBall.enabled = false;
						
						// In gyro mode the invert-Y controls are hidden whatever their value.
						// VarControlsInvertYOn and its preference are left untouched.
						ControlsInvertYArea.enabled = false;
					
						ControlsInvertYAxis.enabled = false;

						if(VarControlsInvertYOn == 1)
						{
							ControlsInvertYOff.enabled = false;
							ControlsInvertYOn.enabled = false;
						}
						else
						{
							ControlsInvertYOff.enabled = false;
							ControlsInvertYOn.enabled = false;
						}
					}

					ButtonSound.Play();
		      	}
				else if (ReturnCurveImage.HitTest(IphoneTouchPos))
		      	{
		      		// ControlsMarkX is saved only when leaving by return, whereas the toggles
		      		// above save on every change.
		      		InControls=false;
					
					PlayerPrefs.SetInt("ControlsMarkX", ControlsMarkX);
					
					ButtonSound.Play();
		      		MenuInit();
		      	}
			}		
			
			else if (InTrails)
			{ 
				// While NoInternetFound is set, only return responds, and it must be showing as
				// well as hit.
				if(NoInternetFound)
				{
					if(ReturnCurveImage.HitTest(IphoneTouchPos) && ReturnCurveImage.enabled)
		      		{
		      			// Here return does not leave the leaderboard. It clears the no-internet
		      			// overlay, asks LeaderBoardsUpdate to retry, and resets TrailBoxShrink and
		      			// NoInternetFound.
		      			NoInternetObj.active = false;

						TrailUnableRetrieve.enabled = false;
						TrailNoInternetConnection.enabled = false;
		      			TrailsRefreshOverlayGUI.enabled = false;
						ReturnCurveImage.enabled=false;
		      			ShowReturnCurve = false;
		      		
		      			LeaderBoardsUpdate();
				      	
				      	TrailBoxShrink = false;
				      	NoInternetFound = false;
		      		}
		      	}
		      	
		      	else if(TrailTabTrailObj.HitTest(IphoneTouchPos) && TrailTabTrailObj.enabled)
		      	{
		      		// TrailTabDisplay true selects the trail tab. The selected tab is drawn at
		      		// alpha 0.25 and the other at 0.11.
		      		TrailTabDisplay = true;
		
					Color trailColor = TrailTabTrailObj.color;
					trailColor.a = 0.25f;
					TrailTabTrailObj.color = trailColor;
					Color scoreColor = TrailTabScoreObj.color;
			      	scoreColor.a = 0.11f;
					TrailTabScoreObj.color = scoreColor;
		
					LeaderBoardsUpdate();

					ButtonSound.Play();
		      	}
		      	
		      	else if(TrailTabScoreObj.HitTest(IphoneTouchPos) && TrailTabScoreObj.enabled)
		      	{
		      		// Selecting the score tab swaps the alphas to 0.11 for trail and 0.25 for
		      		// score, then reloads the list.
		      		TrailTabDisplay = false;
		      	
					Color trailColor = TrailTabTrailObj.color;
		      		trailColor.a = 0.11f;
					TrailTabTrailObj.color = trailColor;
					Color scoreColor = TrailTabScoreObj.color;
			      	scoreColor.a = 0.25f;
					TrailTabScoreObj.color = scoreColor;
		
		      		LeaderBoardsUpdate();
		      
					ButtonSound.Play();
		      	}
		      	
				else if(TrailsRefreshText.HitTest(IphoneTouchPos) && TrailsRefreshText.enabled)
				{
					// Rows 1 to 6 are hidden, and index 0 is never touched by this loop. Hiding
					// the tabs and the refresh text stops them from answering touches until they
					// are re-enabled.
					for(iLoop=1; iLoop<7; iLoop++)
			      	{
						TrailsNoText[iLoop].enabled = false;
	      				TrailsNameText[iLoop].enabled = false;
						TrailsScoreText[iLoop].enabled = false;
						TrailsGunGUI[iLoop].enabled = false;
			      	}
					TrailSliderGUI.enabled = false;
					TrailSliderBallGUI.enabled = false;
					TrailTabScoreWord.enabled = false;
					TrailTabTrailWord.enabled = false;
					TrailTabScoreObj.enabled = false;
					TrailTabTrailObj.enabled = false;
					
	      			// TrailBoxShrink set and RefreshedScores cleared mark a refresh as pending.
	      			// Return is hidden until it completes.
	      			TrailBoxShrink = true;

					TrailsRefreshText.enabled = false;
					ReturnCurveImage.enabled=false;
			      	ShowReturnCurve = false;
			      	RefreshedScores = false;
					
					ButtonSound.Play();
	     		}
	     		
				else if (ReturnCurveImage.HitTest(IphoneTouchPos) && ReturnCurveImage.enabled)
		      	{
		      		// Leaving the leaderboard requires return to be showing, so it is ignored
		      		// during a refresh.
		      		InTrails=false;
		      		
					ButtonSound.Play();
		      		MenuInit();
		      	}
		    }			
		    else if (InTrophies)
			{
				// The trophies screen answers only return, which clears InTrophies and rebuilds
				// the menu.
				if (ReturnCurveImage.HitTest(IphoneTouchPos))
		      	{
		      		InTrophies=false;
		      		
					ButtonSound.Play();
		      		MenuInit();
		      	}
		    }		    
		    else if (MainStartScreen)
			{
				// On the start screen any touch counts, with no hit test. StopStartToPress and
				// InMainMenuPress are set for the move to the main menu.
				TouchToStartImage.enabled=true;
		    	TouchToStartImage.color = new Color(0.7f, 0.7f, 0.7f);
				MainStartScreen = false;
		    	StopStartToPress = true;
		    	
				InButtonPress=true;
				InButtonWait=0;
	      		InMainMenuPress = true;
	      		
				ButtonSound.Play();
		    }		    
			else if (InMainMenu)
			{
				// Single play and multiplayer set opposite GameTypeHunt and MultiplayerGame
				// values, mark GameTypeChoosen, and leave the main menu.
				if (MenuSinglePlayImage.HitTest(IphoneTouchPos))
		      	{
		      		MenuSinglePlayImage.color = new Color(0.7f, 0.7f, 0.7f);
					GameTypeHunt = true;
					MultiplayerGame = false;
				
					InButtonPress=true;
					InButtonWait=0;
					
					ButtonSound.Play();
					
					GameTypeChoosen=true;
					
		      		InMainMenu=false;
			    }
			    
				else if (MenuMultiplayerImage.HitTest(IphoneTouchPos) && MenuMultiplayerImage.enabled)
		      	{
		      		MenuMultiplayerImage.color = new Color(0.7f, 0.7f, 0.7f);
					GameTypeHunt = false;
					MultiplayerGame = true;
				
					InButtonPress=true;
					InButtonWait=0;
					
					ButtonSound.Play();
					
					GameTypeChoosen=true;
					
		      		InMainMenu=false;
			    }

				else if (MenuControlsImage.HitTest(IphoneTouchPos))
		      	{
			    	// Unlike on the type screens, InMainMenu stays set and return is not hidden
			    	// here. Only the press flags and the positions change.
			    	MenuControlsImage.color = new Color(0.7f, 0.7f, 0.7f);
			    	
			    	InButtonPress=true;
					InButtonWait=0;
		
					Rect scopeInset = ScopeButtonImage.pixelInset;
			    	scopeInset.y = 140;
				    scopeInset.y *= TScreenY;
					ScopeButtonImage.pixelInset = scopeInset;
				    
				    ButtonSound.Play();
       
				    InControlsPress=true;

					Rect returnInset = ReturnCurveImage.pixelInset;
					returnInset.x = 410;
		  			returnInset.y = 255;
				 	returnInset.x *= TScreenX;
				 	returnInset.y *= TScreenY;
					ReturnCurveImage.pixelInset = returnInset;
				}
				
				else if (MenuTrophiesImage.HitTest(IphoneTouchPos))
				{
		          	// Trophies from the main menu uses the same return position, (16, 130), as
		          	// from the type screens.
		          	MenuTrophiesImage.color = new Color(0.7f, 0.7f, 0.7f);
		          	
					InButtonPress=true;
					InButtonWait=0;
				
					ButtonSound.Play();
				        
			        InTrophiesPress=true;
			        
					Rect returnInset = ReturnCurveImage.pixelInset;
			        returnInset.x = 16;
			      	returnInset.y = 130;
			      	returnInset.x *= TScreenX;
			      	returnInset.y *= TScreenY;
					ReturnCurveImage.pixelInset = returnInset;
			    }

		      	else if (MenuTrailsImage.HitTest(IphoneTouchPos))
		      	{
		          	// The leaderboard press from the main menu places return at base (410, -5),
		          	// like the other screens.
		          	MenuTrailsImage.color = new Color(0.7f, 0.7f, 0.7f);
		          	
					InButtonPress=true;
					InButtonWait=0;
				
					ButtonSound.Play();
		
			        InTrailsPress=true;
			        
					Rect returnInset = ReturnCurveImage.pixelInset;
			        returnInset.x = 410;
			      	returnInset.y = -5;
			      	returnInset.x *= TScreenX;
			      	returnInset.y *= TScreenY;
					ReturnCurveImage.pixelInset = returnInset;
		      	}
			}
	}
}
