namespace MyMusicQuiz.Actions
{
	using System;

	/// <summary>
	/// Runs PlayOriginal on the game.
	/// </summary>
	public class PlayOriginalAction : Action
	{
		public override void run()
		{
			Game.PlayOriginal();
		}
	}
}
