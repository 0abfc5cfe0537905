namespace MyMusicQuiz.Scoring.ScoreEngine
{
	/// <summary>
	/// Takes a percentage off a point value.
	/// </summary>
	public class ScoreReducer
	{
		public ScoreReducer(int percentage)
		{
			this.Percentage = percentage;
		}

		public int Percentage { get; }

		public int Reduce(int points)
		{
			return points - points * this.Percentage / 100;
		}
	}
}
