namespace MyMusicQuiz.Scoring
{
	/// <summary>
	/// A team taking part in the quiz, with its score.
	/// </summary>
	public class Player
	{
		public string Name { get; set; }
		public int Score { get; set; }
	}
}
