namespace MyMusicQuiz.Scoring
{
	/// <summary>
	/// Holds the teams taking part.
	/// </summary>
	public class TeamMonitor
	{
	}
}
