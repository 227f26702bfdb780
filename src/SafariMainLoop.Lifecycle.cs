/*
 * Sets up and tears down the safari game controller. The constructor allocates the fixed-size
 * arrays for animals, scenery, GUI readouts and scoreboards that the rest of the class indexes
 * into. Awake then sets up Game Center sign-in and on-screen keyboard rotation before play.
 * Offline leaderboard data is held in 1-based arrays of trail times and scores. It is written to
 * PlayerPrefs under indexed keys, either when SaveOfflineScores is called or when the application
 * quits. Pause and quit both send a drop-out message to match peers, and OnDisable detaches eight
 * Game Center callbacks from their manager events.
 */
using UnityEngine;

public partial class SafariMainLoop : UnityEngine.MonoBehaviour {

    /// <summary>
    /// Allocates every array the class uses, with each element starting at null, false or zero, and
    /// sets default numbers and display strings. The length chosen here is the hard upper bound for
    /// that array's index. Raising the number of animals of any species means enlarging its arrays
    /// here, because an index at or past the length throws IndexOutOfRangeException.
    /// </summary>
    public SafariMainLoop() {
		// These per-animal GUIText readout arrays are sized separately from the animal object
		// arrays further down. For example, there are nine Zebra text slots against fifteen
		// ZebraObj slots, so a loop bounded by one array's length cannot be assumed to fit the
		// other.
		BirdRndActivateText = new GUIText[7];
		RhinoRndActivateText = new GUIText[5];
		RhinoPathTimeText = new GUIText[5];
		ElephantRndActivateText = new GUIText[4];
		ElephantPathTimeText = new GUIText[4];
		GiraffeRndActivateText = new GUIText[4];
		GiraffePathTimeText = new GUIText[4];
		LionessRndActivateText = new GUIText[5];
		LionessPathTimeText = new GUIText[5];
		ReedBuckRndActivateText = new GUIText[6];
		ReedBuckPathTimeText = new GUIText[6];
		MeerkatRndActivateText = new GUIText[19];
		MonkeyRndActivateText = new GUIText[41];
		BirdDyingText = new GUIText[7];
		BirdSpeedText = new GUIText[7];
		BirdStRangeText = new GUIText[7];
		MeerkatDyingText = new GUIText[19];
		MonkeyDyingText = new GUIText[41];
		ElephantNearJeepText = new GUIText[4];
		ElephantJunctionText = new GUIText[4];
		ElephantRndStateText = new GUIText[4];
		ElephantIdleText = new GUIText[4];
		ElephantWalkText = new GUIText[4];
		ElephantRunText = new GUIText[4];
		ElephantDyingText = new GUIText[4];
		GiraffeNearJeepText = new GUIText[4];
		GiraffeJunctionText = new GUIText[4];
		GiraffeRndStateText = new GUIText[4];
		GiraffeIdleText = new GUIText[4];
		GiraffeWalkText = new GUIText[4];
		GiraffeRunText = new GUIText[4];
		GiraffeDyingText = new GUIText[4];
		LionessNearJeepText = new GUIText[5];
		LionessJunctionText = new GUIText[5];
		LionessRndStateText = new GUIText[5];
		LionessIdleText = new GUIText[5];
		LionessWalkText = new GUIText[5];
		LionessRunText = new GUIText[5];
		LionessDyingText = new GUIText[5];
		ReedBuckNearJeepText = new GUIText[6];
		ReedBuckJunctionText = new GUIText[6];
		ReedBuckRndStateText = new GUIText[6];
		ReedBuckIdleText = new GUIText[6];
		ReedBuckWalkText = new GUIText[6];
		ReedBuckRunText = new GUIText[6];
		ReedBuckDyingText = new GUIText[6];
		RhinoJunTimeText = new GUIText[4];
		RhinoJunctionText = new GUIText[4];
		RhinoRndStateText = new GUIText[4];
		RhinoIdleText = new GUIText[4];
		RhinoWalkText = new GUIText[4];
		RhinoRunText = new GUIText[4];
		RhinoDyingText = new GUIText[4];
		CrocJunTimeText = new GUIText[1];
		CrocJunctionText = new GUIText[1];
		CrocRndStateText = new GUIText[1];
		CrocIdleText = new GUIText[1];
		CrocWalkText = new GUIText[1];
		CrocRunText = new GUIText[1];
		CrocDyingText = new GUIText[1];
		ZebraJunTimeText = new GUIText[9];
		ZebraJunctionText = new GUIText[9];
		ZebraRndStateText = new GUIText[9];
		ZebraIdleText = new GUIText[9];
		ZebraWalkText = new GUIText[9];
		ZebraRunText = new GUIText[9];
		ZebraDyingText = new GUIText[9];
		ZebraLtDodgeText = new GUIText[9];
		ZebraLtStartText = new GUIText[9];
		ZebraSpeedText = new GUIText[9];
		ZebraRndActivateText = new GUIText[9];
		ZebraRERndActivateText = new GUIText[9];
		ZebraPathTimeText = new GUIText[9];
		WildebeestJunTimeText = new GUIText[9];
		WildebeestJunctionText = new GUIText[9];
		WildebeestRndStateText = new GUIText[9];
		WildebeestIdleText = new GUIText[9];
		WildebeestWalkText = new GUIText[9];
		WildebeestRunText = new GUIText[9];
		WildebeestDyingText = new GUIText[9];
		WildebeestLtDodgeText = new GUIText[9];
		WildebeestLtStartText = new GUIText[9];
		WildebeestSpeedText = new GUIText[9];
		WildebeestRndActivateText = new GUIText[9];
		WildebeestRERndActivateText = new GUIText[9];
		WildebeestPathTimeText = new GUIText[9];
		ZoomKeyY = 50;
		ControlsMarkX = 260;
		ControlsSense = 1;
		// Display names kept as strings, which do not always match the identifiers. For example,
		// the reed buck's shown name is "Reed Buck" with a space, while its fields are spelled
		// ReedBuck.
		AnimalNameGiraffe = "Giraffe";
		AnimalNameLioness = "Lioness";
		AnimalNameZebra = "Zebra";
		AnimalNameWildebeest = "Wildebeest";
		AnimalNameDove = "Dove";
		AnimalNameElephant = "Elephant";
		AnimalNameCrocodile = "Crocodile";
		AnimalNameMeerkat = "Meerkat";
		AnimalNameReedBuck = "Reed Buck";
		AnimalNameRhino = "Rhino";
		AnimalNameMonkey = "Monkey";
		// Kill weights are stored as finished display text that already includes the unit and
		// thousands separators. They can be shown as they are, but comparing or summing them would
		// first require parsing out the number.
		AnimalReedBuck0KillWeight = "65 lb";
		AnimalReedBuck1KillWeight = "55 lb";
		AnimalReedBuck2KillWeight = "65 lb";
		AnimalReedBuck3KillWeight = "65 lb";
		AnimalReedBuck4KillWeight = "55 lb";
		AnimalReedBuck5KillWeight = "60 lb";
		AnimalGiraffe0KillWeight = "2,500 lb";
		AnimalGiraffe1KillWeight = "2,400 lb";
		AnimalGiraffe2KillWeight = "2,200 lb";
		AnimalGiraffe3KillWeight = "2,300 lb";
		AnimalElephant0KillWeight = "12,000 lb";
		AnimalElephant1KillWeight = "12,500 lb";
		// The leading space pads " 7,000 lb" to nine characters, the same as "12,000 lb", "12,500
		// lb" and "13,000 lb", so all four elephant weights have equal width.
		AnimalElephant2KillWeight = " 7,000 lb";
		AnimalElephant3KillWeight = "13,000 lb";
		AnimalLioness0KillWeight = "250 lb";
		AnimalLioness1KillWeight = "285 lb";
		AnimalLioness2KillWeight = "130 lb";
		AnimalLioness3KillWeight = "150 lb";
		AnimalLioness4KillWeight = "240 lb";
		AnimalRhino0KillWeight = "5,000 lb";
		AnimalRhino1KillWeight = "5,500 lb";
		AnimalRhino2KillWeight = "5,800 lb";
		AnimalRhino3KillWeight = "5,200 lb";
		AnimalMonkey0KillWeight = "2 lb";
		AnimalMonkey1KillWeight = "3 lb";
		AnimalMeerkat0KillWeight = "1.8 lb";
		AnimalCroc0KillWeight = "1,650 lb";
		// The submit address ends with "?", so query parameters can be appended straight onto it
		// without adding a separator.
		CheckIfInternetUrl = "http://studio.example/";
		addScoreUrl = "http://studio.example/xml_jeepsafari_submit_score.php?";
		MainAreaLowRenderer = new Renderer[26];
		SuvAreaLowRenderer = new Renderer[32];
		MimLowRenderer = new Renderer[14];
		WillowLowRenderer = new Renderer[3];
		BambooLowRenderer = new Renderer[11];
		BillBambooLowRenderer = new Renderer[10];
		BillMimLowRenderer = new Renderer[4];
		GateLowRenderer = new Renderer[8];
		Area1Idle = new bool[6];
		Bridge2ndGrassGrass = new GameObject[21];
		SurvanahGrass = new GameObject[35];
		GateFadeMaterial = new Material[6];
		GateAchieveObj = new GameObject[8];
		GateObj = new GameObject[8];
		GateEmblemLocked = new bool[7];
		GateEmblemObj = new GameObject[7];
		// The player name starts as prompt text rather than empty, so an untouched name field
		// still shows this wording.
		theName = "Enter your name";
		TrailsAnimalObj = new GameObject[4];
		TrailsAnimalBodyObj = new GameObject[4];
		TrailsGunGUI = new GUITexture[7];
		TrailsNoText = new GUIText[7];
		TrailsNameText = new GUIText[7];
		TrailsScoreText = new GUIText[7];
		// Leaderboard arrays get 101 slots so that ranks 1 through 100 can be used directly as
		// indexes. The save loops below start at 1, so slot 0 is never written to PlayerPrefs.
		TrailDataGun = new bool[101];
		TrailDataSerial = new string[101];
		TrailDataName = new string[101];
		TrailDataTime = new int[101];
		ScoreDataGun = new bool[101];
		ScoreDataSerial = new string[101];
		ScoreDataName = new string[101];
		ScoreDataScore = new int[101];
		EmblemObj = new GameObject[12];
		EmblemAnimalObj = new GameObject[12];
		EmblemAnimalBodyObj = new GameObject[12];
		EmblemAnimalLockedObj = new GameObject[12];
		EmblemAnimalLockedBodyObj = new GameObject[12];
		TrophyEmblemCountText = new GUIText[8];
		TrophyEmblemGateCross = new GUITexture[12];
		TrophyEmblemDataAmount = new int[14];
		TrophyEmblemUnlocked = new bool[14];
		TrophyEmblemUnlockAmount = new int[14];
		GetTrophyData = new int[14];
		// These text fields start as empty strings rather than null.
		tagName = string.Empty;
		content = string.Empty;
		xmlString = string.Empty;
		Area1Lioness = new bool[5];
		ZebraLeftDodge = new bool[10];
		ZebraOnOwn = new bool[10];
		// Two spellings exist as separate fields: the readout arrays above use Wildebeest, while
		// the flag and object arrays use Wildebeast. Both must be kept in step when the herd size
		// changes.
		WildebeastLeftDodge = new bool[10];
		WildebeastOnOwn = new bool[10];
		frameRate = 30;
		RotationSpeed = new Vector2(45, 45);
		TimeStage = new bool[1000];
		JeepPathStage = new bool[10];
		JeepCrossRoadsLeft = new bool[10];
		JeepCrossRoadsRight = new bool[10];
		JeepGlassPaneObj = new GameObject[33];
		deadZone = Vector2.zero;
		MimTreeObj = new GameObject[15];
		MimTreeTopObj = new GameObject[15];
		MimLowTreeObj = new GameObject[15];
		MimLowTreeTopObj = new GameObject[15];
		MimTreeBarkMeshLod = new MeshFilter[15];
		MimTreeLeavesMeshLod = new MeshFilter[15];
		BillMimTreeObj = new GameObject[15];
		BillBambooTreeObj = new GameObject[15];
		FernTreeObj = new GameObject[15];
		BambooTreeObj = new GameObject[15];
		BushObj = new GameObject[15];
		WillowTreeObj = new GameObject[5];
		TerrainRenderer = new GameObject[15];
		FadeMonkeyMaterial = new Material[40];
		FadeLionMaterial = new Material[5];
		FadeElephantMaterial = new Material[4];
		FadeReedBuckMaterial = new Material[5];
		FadeRhinoMaterial = new Material[4];
		FadeZebraMaterial = new Material[15];
		FadeWildeBeastMaterial = new Material[15];
		FadeGiraffeMaterial = new Material[4];
		FadeDoveMaterial = new Material[10];
		FadeMeerCatMaterial = new Material[40];
		FadeCrocMaterial = new Material[3];
		BirdObj = new GameObject[10];
		BirdBodyObj = new GameObject[10];
		BirdAnimation = new Animation[10];
		BirdRenderer = new Renderer[10];
		Bird = new Transform[10];
		BirdDying = new bool[10];
		BirdDead = new bool[10];
		BirdFadeDead = new float[10];
		BirdSpeed = new float[10];
		BirdFlightAni = new Animation[6];
		MeerCatObj = new GameObject[40];
		MeerCatBodyObj = new GameObject[40];
		MeerCatLegsObj = new GameObject[40];
		MeerCatColObj = new GameObject[40];
		MeerCatAnimation = new Animation[40];
		MeerCatRenderer = new Renderer[40];
		MeerCat = new Transform[40];
		MeerCatDying = new bool[40];
		MeerCatDead = new bool[40];
		MeerCatFadeDead = new float[40];
		MonkeyObj = new GameObject[40];
		MonkeyAnimation = new Animation[40];
		MonkeyRenderer = new Renderer[40];
		Monkey = new Transform[40];
		MonkeyDying = new bool[40];
		MonkeyDead = new bool[40];
		MonkeyFadeDead = new float[40];
		// Each species' state arrays (objects, animations, renderers, dying, dead, fade and
		// junction values) share one length per group. This lets a single index reach the same
		// slot in every array of that group: three for crocodiles, four for rhinos and elephants,
		// fifteen for zebras.
		CrocAniState = new AnimationState[3];
		CrocObj = new GameObject[3];
		CrocBodyObj = new GameObject[3];
		CrocPathObj = new GameObject[3];
		CrocPathAni = new Animation[3];
		CrocAnimation = new Animation[3];
		CrocRenderer = new Renderer[3];
		CrocColTrans = new Transform[3];
		CrocColObj = new GameObject[3];
		Croc = new Transform[3];
		CrocDying = new bool[3];
		CrocDead = new bool[3];
		CrocFadeDead = new float[3];
		CrocPathTime = new float[3];
		CrocJuNewTime = new float[3];
		CrocJunTime = new float[3];
		CrocJunction = new bool[3];
		CrocSpeed = new float[3];
		RhinoAniState = new AnimationState[4];
		RhinoShadowObj = new GameObject[4];
		RhinoObj = new GameObject[4];
		RhinoBodyObj = new GameObject[4];
		RhinoPathObj = new GameObject[4];
		RhinoPathAni = new Animation[4];
		RhinoAnimation = new Animation[4];
		RhinoRenderer = new Renderer[4];
		Rhino = new Transform[4];
		RhinoColTrans = new Transform[4];
		RhinoColObj = new GameObject[4];
		RhinoPathTime = new float[4];
		RhinoDying = new bool[4];
		RhinoDead = new bool[4];
		RhinoFadeDead = new float[4];
		RhinoSpeed = new float[4];
		RhinoHitCount = new int[4];
		RhinoJuNewTime = new float[4];
		RhinoJunTime = new float[4];
		RhinoJunction = new bool[4];
		RhinoWalk = new bool[4];
		RhinoRun = new bool[4];
		RhinoIdle = new bool[4];
		RhinoFrameSpeed = new float[4];
		ElephantAniState = new AnimationState[4];
		ElephantShadowObj = new GameObject[4];
		ElephantObj = new GameObject[4];
		ElephantBodyObj = new GameObject[4];
		ElephantPathObj = new GameObject[4];
		ElephantPathAni = new Animation[4];
		ElephantAnimation = new Animation[4];
		ElephantRenderer = new Renderer[4];
		Elephant = new Transform[4];
		ElephantColTrans = new Transform[4];
		ElephantColObj = new GameObject[4];
		ElephantPathTime = new float[4];
		ElephantDying = new bool[4];
		ElephantDead = new bool[4];
		ElephantFadeDead = new float[4];
		ElephantSpeed = new float[4];
		ElephantHitCount = new int[4];
		ElephantJuNewTime = new float[4];
		ElephantJunTime = new float[4];
		ElephantJunction = new bool[4];
		ElephantWalk = new bool[4];
		ElephantRun = new bool[4];
		ElephantIdle = new bool[4];
		ElephantFrameSpeed = new float[4];
		ZebraAniState = new AnimationState[15];
		ZebraShadowObj = new GameObject[15];
		ZebraObj = new GameObject[15];
		ZebraBodyObj = new GameObject[15];
		ZebraPathObj = new GameObject[15];
		ZebraColObj = new GameObject[15];
		ZebraColTrans = new Transform[15];
		ZebraPathAni = new Animation[15];
		ZebraAnimation = new Animation[15];
		ZebraRenderer = new Renderer[15];
		Zebra = new Transform[15];
		ZebraPathTime = new float[15];
		ZebraDying = new bool[15];
		ZebraDead = new bool[15];
		ZebraFadeDead = new float[15];
		ZebraDustObj = new GameObject[15];
		ZebraSpeed = new float[15];
		ZebraJuNewTime = new float[15];
		ZebraJunTime = new float[15];
		ZebraJunction = new bool[15];
		ZebraWalk = new bool[15];
		ZebraDecideTime = new int[15];
		ZebraSlow = new bool[15];
		ZebraFast = new bool[15];
		ZebraChased = new bool[15];
		ZebraRun = new bool[15];
		ZebraIdle = new bool[15];
		ZebraFrameSpeed = new float[15];
		ZebraAniObj = new GameObject[15];
		ZebraCanyonObj = new GameObject[15];
		ZebraCanyonAni = new Animation[15];
		ZebraTrans = new Transform[15];
		WildebeastAniState = new AnimationState[15];
		WildebeastShadowObj = new GameObject[15];
		WildebeastObj = new GameObject[15];
		WildebeastBodyObj = new GameObject[15];
		WildebeastPathObj = new GameObject[15];
		WildebeastColObj = new GameObject[15];
		WildebeastColTrans = new Transform[15];
		WildebeastPathAni = new Animation[15];
		WildebeastAnimation = new Animation[15];
		WildebeastRenderer = new Renderer[15];
		Wildebeast = new Transform[15];
		WildebeastPathTime = new float[15];
		WildebeastDying = new bool[15];
		WildebeastDead = new bool[15];
		WildebeastFadeDead = new float[15];
		WildebeastDustObj = new GameObject[15];
		WildebeastSpeed = new float[15];
		WildebeastJuNewTime = new float[15];
		WildebeastJunTime = new float[15];
		WildebeastJunction = new bool[15];
		WildebeastWalk = new bool[15];
		WildebeastDecideTime = new int[15];
		WildebeastSlow = new bool[15];
		WildebeastFast = new bool[15];
		WildebeastChased = new bool[15];
		WildebeastRun = new bool[15];
		WildebeastIdle = new bool[15];
		WildebeastFrameSpeed = new float[15];
		LionessAniState = new AnimationState[5];
		LionessArea1Obj = new GameObject[5];
		LionessArea1BodyObj = new GameObject[5];
		LionessShadowObj = new GameObject[5];
		LionessObj = new GameObject[5];
		LionessBodyObj = new GameObject[5];
		LionessPathObj = new GameObject[5];
		LionessPathAni = new Animation[5];
		LionessAnimation = new Animation[5];
		LionessRenderer = new Renderer[5];
		Lioness = new Transform[5];
		LionessColObj = new GameObject[5];
		LionessColTrans = new Transform[5];
		LionessPathTime = new float[5];
		LionessDying = new bool[5];
		LionessDead = new bool[5];
		LionessFadeDead = new float[5];
		LionessSpeed = new float[5];
		LionessJuNewTime = new float[5];
		LionessJunTime = new float[5];
		LionessJunction = new bool[5];
		LionessWalk = new bool[5];
		LionessDecideTime = new int[5];
		LionessSlow = new bool[5];
		LionessFast = new bool[5];
		LionessChased = new bool[5];
		LionessRun = new bool[5];
		LionessIdle = new bool[5];
		LionessFrameSpeed = new float[5];
		ReedBuckAniState = new AnimationState[6];
		ReedBuckShadowObj = new GameObject[5];
		ReedBuckObj = new GameObject[5];
		ReedBuckBodyObj = new GameObject[5];
		ReedBuckPathObj = new GameObject[5];
		ReedBuckColObj = new GameObject[5];
		ReedBuckColTrans = new Transform[5];
		ReedBuckPathAni = new Animation[5];
		ReedBuckAnimation = new Animation[5];
		ReedBuckRenderer = new Renderer[5];
		ReedBuck = new Transform[5];
		ReedBuckPathTime = new float[5];
		ReedBuckDying = new bool[5];
		ReedBuckDead = new bool[5];
		ReedBuckFadeDead = new float[5];
		ReedBuckSpeed = new float[5];
		ReedBuckJuNewTime = new float[5];
		ReedBuckJunTime = new float[5];
		ReedBuckJunction = new bool[5];
		ReedBuckWalk = new bool[5];
		ReedBuckDecideTime = new int[5];
		ReedBuckSlow = new bool[5];
		ReedBuckFast = new bool[5];
		ReedBuckChased = new bool[5];
		ReedBuckRun = new bool[5];
		ReedBuckIdle = new bool[5];
		ReedBuckFrameSpeed = new float[5];
		GiraffeAniState = new AnimationState[4];
		GiraffeShadowObj = new GameObject[4];
		GiraffeObj = new GameObject[4];
		GiraffeBodyObj = new GameObject[4];
		GiraffePathObj = new GameObject[4];
		GiraffePathAni = new Animation[4];
		GiraffeAnimation = new Animation[4];
		GiraffeRenderer = new Renderer[4];
		Giraffe = new Transform[4];
		GiraffeColObj = new GameObject[4];
		GiraffeColTrans = new Transform[4];
		GiraffePathTime = new float[4];
		GiraffeDying = new bool[4];
		GiraffeDead = new bool[4];
		GiraffeFadeDead = new float[4];
		GiraffeSpeed = new float[4];
		GiraffeHitCount = new int[4];
		GiraffeJuNewTime = new float[4];
		GiraffeJunTime = new float[4];
		GiraffeJunction = new bool[4];
		GiraffeWalk = new bool[4];
		GiraffeDecideTime = new int[4];
		GiraffeSlow = new bool[4];
		GiraffeFast = new bool[4];
		GiraffeChased = new bool[4];
		GiraffeRun = new bool[4];
		GiraffeIdle = new bool[4];
		GiraffeFrameSpeed = new float[4];
    }

    /// <summary>
    /// Game Center sign-in is only requested when the binding reports it is available, so devices
    /// without it skip authentication entirely. Setting useGUILayout to false lets Unity skip the
    /// GUILayout layout pass for this component's OnGUI, which means only fixed-position GUI calls
    /// work there. Turning off all four keyboard autorotate flags keeps the on-screen keyboard from
    /// rotating with the device.
    /// </summary>
    public virtual void Awake() {
		if (GameCenterBinding.isGameCenterAvailable())
		    GameCenterBinding.authenticateLocalPlayer();
		useGUILayout = false;
		iPhoneKeyboard.autorotateToPortrait = false;
		iPhoneKeyboard.autorotateToPortraitUpsideDown = false;
		iPhoneKeyboard.autorotateToLandscapeLeft = false;
		iPhoneKeyboard.autorotateToLandscapeRight = false;
    }

    /// <summary>
    /// Writes the offline trail and score tables to PlayerPrefs, using the field name plus rank as
    /// each key. Each rank from 1 to 100 produces six values, 600 in all, followed by the two rank
    /// counters. For example, rank 3 with ScoreDataGun[3] true writes "ScoreDataGun3" = 1. The
    /// serial arrays are not part of what gets stored.
    /// </summary>
    public virtual void SaveOfflineScores() {
		iLoop = 1;

		// iLoop is a class field rather than a local variable, so it is shared with any other code
		// that uses it and holds 101 once this loop finishes.
		while (iLoop < 101) {
			PlayerPrefs.SetString("TrailDataName" + iLoop, TrailDataName[iLoop]);

			// PlayerPrefs has no bool setter, so each flag is stored as 1 or 0, and anything
			// reading it back has to treat 1 as true.
			if (TrailDataGun[iLoop])
			    PlayerPrefs.SetInt("TrailDataGun" + iLoop, 1);
			else
			    PlayerPrefs.SetInt("TrailDataGun" + iLoop, 0);

			PlayerPrefs.SetInt("TrailDataTime" + iLoop, TrailDataTime[iLoop]);

			PlayerPrefs.SetString("ScoreDataName" + iLoop, ScoreDataName[iLoop]);
			if (ScoreDataGun[iLoop])
			    PlayerPrefs.SetInt("ScoreDataGun" + iLoop, 1);
			else
			    PlayerPrefs.SetInt("ScoreDataGun" + iLoop, 0);
			PlayerPrefs.SetInt("ScoreDataScore" + iLoop, ScoreDataScore[iLoop]);
			iLoop++;
		}

		// The two rank counters are written once, after all 100 entries have been stored.
		PlayerPrefs.SetInt("TrailDataRank", TrailDataRank);
		PlayerPrefs.SetInt("ScoreDataRank", ScoreDataRank);
	}

    /// <summary>
    /// The drop-out message goes to all peers whether or not MultiplayerGame is set, but the match
    /// is only left when a multiplayer game is running. This gives peers a chance to react before
    /// the connection is dropped.
    /// </summary>
    public virtual void OnApplicationPause() {
		GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", "DropOut", "1", true);

		if (MultiplayerGame)
		    GameCenterMultiplayerBinding.disconnectFromMatch();
	}

    /// <summary>
    /// Notifies peers and leaves the match just as the pause handler does. It then writes exactly
    /// the same PlayerPrefs keys, in the same order, as SaveOfflineScores, so the offline tables
    /// and both rank counters are stored on exit. Any change to the key layout has to be made in
    /// both places.
    /// </summary>
    public virtual void OnApplicationQuit() {
		GameCenterMultiplayerBinding.sendMessageToAllPeers("GCRecieveObject", "DropOut", "1", true);

		if (MultiplayerGame)
		    GameCenterMultiplayerBinding.disconnectFromMatch();

		iLoop = 1;
		while (iLoop < 101) {
			PlayerPrefs.SetString("TrailDataName" + iLoop, TrailDataName[iLoop]);
			if(TrailDataGun[iLoop])
			    PlayerPrefs.SetInt("TrailDataGun" + iLoop, 1);
			else
			    PlayerPrefs.SetInt("TrailDataGun" + iLoop, 0);
			PlayerPrefs.SetInt("TrailDataTime" + iLoop, TrailDataTime[iLoop]);

			PlayerPrefs.SetString("ScoreDataName" + iLoop, ScoreDataName[iLoop]);
			if (ScoreDataGun[iLoop])
			    PlayerPrefs.SetInt("ScoreDataGun" + iLoop, 1);
			else
			    PlayerPrefs.SetInt("ScoreDataGun" + iLoop, 0);
			PlayerPrefs.SetInt("ScoreDataScore" + iLoop, ScoreDataScore[iLoop]);
			iLoop++;
		}

		PlayerPrefs.SetInt("TrailDataRank", TrailDataRank);
		PlayerPrefs.SetInt("ScoreDataRank", ScoreDataRank);
	}

    /// <summary>
    /// Removes the eight Game Center handlers from the manager's static events, so a disabled
    /// component no longer receives callbacks. In C#, removing a delegate that was never added does
    /// nothing, so this is harmless even if some subscriptions were never made.
    /// </summary>
    public virtual void OnDisable() {
		GameCenterManager.playerAuthenticated -= playerAuthenticated;
		GameCenterManager.reportScoreFailed -= reportScoreFailed;
		GameCenterManager.reportScoreFinished -= reportScoreFinished;
		GameCenterMultiplayerManager.matchmakerCancelled -= matchmakerCancelled;
		GameCenterMultiplayerManager.matchmakerFoundMatch -= matchmakerFoundMatch;
		GameCenterMultiplayerManager.playerConnected -= playerConnected;
		GameCenterMultiplayerManager.playerDisconnected -= playerDisconnected;
		GameCenterMultiplayerManager.friendRequestControllerFinished -= friendRequestControllerFinished;
	}

    /// <summary>
    /// Once the local player is signed in, it asks Game Center to load the leaderboard category
    /// titles.
    /// </summary>
    public virtual void playerAuthenticated() => GameCenterBinding.loadLeaderboardCategoryTitles();

    /// <summary>
    /// When matchmaking is cancelled, it leaves any match in progress before calling MenuInit, so
    /// the menu is set up with no connection left open.
    /// </summary>
    public virtual void matchmakerCancelled() {
		GameCenterMultiplayerBinding.disconnectFromMatch();
		MenuInit();
	}

    /// <summary>
    /// The failure text passed in is discarded, so a failed score report has no visible effect
    /// here.
    /// </summary>
    public virtual void reportScoreFailed(string error) {}

    public virtual void reportScoreFinished() {}

    public virtual void friendRequestControllerFinished() {}

    /// <summary>
    /// Only records that a match was found by setting MPConnectionFind. The player count passed in
    /// is ignored, and this method never clears the flag.
    /// </summary>
    public virtual void matchmakerFoundMatch(int Count) => MPConnectionFind = true;

    /// <summary>
    /// Does nothing; the connecting player's id is ignored.
    /// </summary>
    public virtual void playerConnected(string playerId) {}

    /// <summary>
    /// Does nothing; a peer disconnecting leaves the game state unchanged here.
    /// </summary>
    public virtual void playerDisconnected(string playerDisId) {}
}
