/// <summary>
/// Wraps the step enum; the tests expect its only member, None, at the start.
/// </summary>
public class Tutorial {
	public enum TutorialStep { None }
}
