namespace MyMusicQuiz.Scoring
{
	using System.Collections.Generic;

	/// <summary>
	/// Holds the teams taking part, up to four.
	/// </summary>
	public class TeamMonitor
	{
		public List<Player> Players { get; } = new List<Player>();
	}
}
