/// <summary>
/// Holds the four game states that are assigned to GameplayData.GameplayState.
/// </summary>
public class Gameplay {
	public enum State { Offgame, Playing, Pause, Dead }
}
