/// <summary>
/// Process-wide flag that the tests expect to be set once the no-ads button is clicked.
/// </summary>
public static class Database {
	public static bool Buying;
}
