/// <summary>
/// Holds the leaderBoard key under which the host and tests read Social.scores.
/// </summary>
public static class Achivements
{
    public const string leaderBoard = "placeholder";
}
