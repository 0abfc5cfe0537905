namespace MyMusicQuiz.UI.Controls
{
	using System.Windows.Forms;

	/// <summary>
	/// Chooses the difficulty of a quick quiz.
	/// </summary>
	public class QuizDifficulty : UserControl
	{
	}
}
