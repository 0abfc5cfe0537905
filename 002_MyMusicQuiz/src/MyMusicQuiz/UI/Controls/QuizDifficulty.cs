namespace MyMusicQuiz.UI.Controls
{
	using System.Windows.Forms;
	using MyMusicQuiz.Application;

	/// <summary>
	/// Chooses the difficulty of a quick quiz, 1 to 3; it starts at AppPrefs.QuickQuizDifficulty.
	/// </summary>
	public class QuizDifficulty : UserControl
	{
		private readonly RadioButton[] levels = { new RadioButton { Text = "Easy" }, new RadioButton { Text = "Medium" }, new RadioButton { Text = "Hard" } };

		public QuizDifficulty()
		{
			ScreenLayout.Stack(this, this.levels);
			this.Height = 80;
			this.Difficulty = new AppPrefs().QuickQuizDifficulty;
		}

		public int Difficulty
		{
			get { return System.Array.FindIndex(this.levels, r => r.Checked) + 1; }
			set { this.levels[value - 1].Checked = true; }
		}
	}
}
