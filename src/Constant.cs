/// <summary>
/// Names the PlayerPrefs key that holds the last level played.
/// </summary>
public class Constant {
	public const string LAST_LEVEL_PLAYED = "LAST_LEVEL_PLAYED";
}
