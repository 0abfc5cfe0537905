namespace MyMusicQuiz.Actions
{
	using System;

	/// <summary>
	/// Runs Continue on the game.
	/// </summary>
	public class ContinueAction : Action
	{
		public override void run()
		{
			Game.Continue();
		}
	}
}
