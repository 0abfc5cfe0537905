namespace MyMusicQuiz.Actions
{
	using System;

	/// <summary>
	/// Runs PlayWholeTrack on the game.
	/// </summary>
	public class PlayWholeTrackAction : Action
	{
		public override void run()
		{
			Game.PlayWholeTrack();
		}
	}
}
