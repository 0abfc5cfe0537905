namespace MyMusicQuiz.Actions
{
	using System;

	/// <summary>
	/// Runs StartQuiz on the game.
	/// </summary>
	public class StartQuizAction : Action
	{
		public override void run()
		{
			Game.StartQuiz();
		}
	}
}
