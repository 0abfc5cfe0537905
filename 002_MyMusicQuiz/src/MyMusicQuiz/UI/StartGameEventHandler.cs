namespace MyMusicQuiz.UI
{
	/// <summary>
	/// Raised by a screen whose quiz is ready to be played.
	/// </summary>
	public delegate void StartGameEventHandler(object sender, System.EventArgs e);
}
