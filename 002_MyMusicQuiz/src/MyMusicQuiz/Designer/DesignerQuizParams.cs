namespace MyMusicQuiz.Designer
{
	/// <summary>
	/// The quiz being designed.
	/// </summary>
	public class DesignerQuizParams
	{
	}
}
