namespace MyMusicQuiz.Actions
{
	using System;

	/// <summary>
	/// Runs Stop on the game.
	/// </summary>
	public class StopAction : Action
	{
		public override void run()
		{
			Game.Stop();
		}
	}
}
