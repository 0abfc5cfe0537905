namespace MyMusicQuiz.QuickQuiz
{
	/// <summary>
	/// What a quick quiz is made of.
	/// </summary>
	public class QuickQuizLevelParams
	{
	}
}
