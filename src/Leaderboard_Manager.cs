/// <summary>
/// Holds the leaderboard ID used for score reporting and showing the leaderboard.
/// </summary>
public static class Leaderboard_Manager {

	public const string leaderboard_high_score = "YOUR_LEADERBOARD_ID";
}
