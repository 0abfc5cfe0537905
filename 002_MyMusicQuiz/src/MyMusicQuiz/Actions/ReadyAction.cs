namespace MyMusicQuiz.Actions
{
	using System;

	/// <summary>
	/// Runs Ready on the game.
	/// </summary>
	public class ReadyAction : Action
	{
		public override void run()
		{
			Game.Ready();
		}
	}
}
