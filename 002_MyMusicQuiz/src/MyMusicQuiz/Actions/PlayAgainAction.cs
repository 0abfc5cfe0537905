namespace MyMusicQuiz.Actions
{
	using System;

	/// <summary>
	/// Runs PlayAgain on the game.
	/// </summary>
	public class PlayAgainAction : Action
	{
		public override void run()
		{
			Game.PlayAgain();
		}
	}
}
