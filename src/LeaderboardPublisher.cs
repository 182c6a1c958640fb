/// <summary>
/// Publishes the player's results to the leaderboards.
/// </summary>
public class LeaderboardPublisher : Publisher
{
}
