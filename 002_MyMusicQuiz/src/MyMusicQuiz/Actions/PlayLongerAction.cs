namespace MyMusicQuiz.Actions
{
	using System;

	/// <summary>
	/// Runs PlayLonger on the game.
	/// </summary>
	public class PlayLongerAction : Action
	{
		public override void run()
		{
			Game.PlayLonger();
		}
	}
}
