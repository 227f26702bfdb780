/*
 * Opens the Game Center matchmaker through a plugin binding, with one public method for each
 * pairing of role (passenger or co-driver) and mode (hunt, drive, explore). Each method makes one
 * call and keeps no state.
 */
using UnityEngine;

/// <summary>
/// Small class to handle connecting to server for passenger and co-driver 
/// when using Apple's GameCenter backend.
/// </summary>
public class SafariGCConnect : MonoBehaviour {

	public void ConnectAsPassengerHunt()
	{
		// Both player-count arguments are 2. The third argument sets the mode (30 hunt, 60 drive,
		// 90 explore), and the cast enum value sets the role.
		GameCenterMultiplayerBinding.showMatchmakerWithFilters( 2,2,30,(uint)SafariPlayerAttributes.Passenger);
	}
	public void ConnectAsPassengerDrive()
	{
		GameCenterMultiplayerBinding.showMatchmakerWithFilters( 2,2,60,(uint)SafariPlayerAttributes.Passenger);
	}
	public void ConnectAsPassengerExplore()
	{
		GameCenterMultiplayerBinding.showMatchmakerWithFilters( 2,2,90,(uint)SafariPlayerAttributes.Passenger);
	}
	public void ConnectAsCoDriverHunt()
	{
		// Same mode value as the passenger hunt call; only the role attribute differs.
		GameCenterMultiplayerBinding.showMatchmakerWithFilters( 2,2,30,(uint)SafariPlayerAttributes.CoDriver);
	}
	public void ConnectAsCoDriverDrive()
	{
		GameCenterMultiplayerBinding.showMatchmakerWithFilters( 2,2,60,(uint)SafariPlayerAttributes.CoDriver);
	}
	public void ConnectAsCoDriverExplore()
	{
		GameCenterMultiplayerBinding.showMatchmakerWithFilters( 2,2,90,(uint)SafariPlayerAttributes.CoDriver);
	}
}
