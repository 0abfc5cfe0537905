namespace MyMusicQuiz.Actions
{
	using System;

	/// <summary>
	/// Runs PlayAtStart on the game.
	/// </summary>
	public class PlayAtStartAction : Action
	{
		public override void run()
		{
			Game.PlayAtStart();
		}
	}
}
