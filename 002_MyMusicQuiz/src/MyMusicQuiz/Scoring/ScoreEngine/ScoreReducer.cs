namespace MyMusicQuiz.Scoring.ScoreEngine
{
	/// <summary>
	/// Takes a percentage off a point value.
	/// </summary>
	public class ScoreReducer
	{
	}
}
