/// <summary>
/// Memberless enum, so any value it holds comes from a cast or a default.
/// </summary>
public enum ThemeId { }
