/*
 * Holds gameplay state and tuning values as static fields shared across the game, with no
 * per-instance data. The Offgame, Playing, Pause and Dead properties are all derived from
 * GameplayState, so setting that one field switches all four at once. Playing is true in every
 * state except Offgame, so it stays true while paused or dead.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public sealed class GameplayData {
	public static GameDirection		Direction;
	public static GameShots			Shots;
	public static Player			Player;
	public static int				PlayerInd;

	public static Gameplay.State	GameplayState;
	/// <summary>
	/// Starts at None until other code assigns a tutorial step.
	/// </summary>
	public static Tutorial.TutorialStep TutorialStep = Tutorial.TutorialStep.None;
	public static bool				Offgame		{ get { return GameplayState == Gameplay.State.Offgame; } }
	public static bool				Playing		{ get { return GameplayState != Gameplay.State.Offgame; } }
	public static bool				Pause		{ get { return GameplayState == Gameplay.State.Pause; } }
	public static bool				Dead		{ get { return GameplayState == Gameplay.State.Dead; } }

	/// <summary>
	/// TotalMeters is stored separately from the per-source meters below; nothing in this class
	/// sums or syncs them.
	/// </summary>
	public static float		TotalMeters;
	public static float		DistanceMeters;
	public static float		ExplosionsMeters;
	public static float		ComboMeters;
	public static float		TurboMeters;

	public static float		RaceTime;
	public static float		TutorialTime;

	/// <summary>
	/// Plain fields with no clamping, so nothing here keeps TurboAmount within TurboMax.
	/// </summary>
	public static int		TurboAmount;
	public static int		TurboMax;
	public static bool		IsTurboEnabled;
	public static bool		IsTurboEnding;

	public static float		TurboSpeedInc;
	public static float		TurboDuration;
	public static float		CheckpointTime;
	public static float		CheckpointIni;
	public static float		CheckpointEnd;

	public static float		AccelPlayerFw;
	public static float		AccelPlayerBw;

	public static float		AccelOpponentFw;
	public static float		AccelOpponentBw;

	public static float		SpeedNormalPlayer;
	public static float		SpeedMaxPlayer;
	public static float		SpeedIniTraffic;

	public static int		ComboAmount;
	public static float		ComboSpeedInc;
	public static float		ComboDuration;

	public static float		HitSpeedDec;
	public static float 	HitDuration;

	public static ThemeId	ThemeIni;
	public static float		ThemeChangeTimeMin;
	public static float		ThemeChangeTimeMax;

	public static float		AddMetersTurbo;
	public static float		AddTimeSaveMe;
	public static float		AddMetersExplosion;
	public static float		AddMetersCombo;

	public static bool		TutorialActive;
	public static float		DeadCounter;

	public static float		DistSlipsteam;
}
