namespace MyMusicQuiz.Actions
{
	using System;

	/// <summary>
	/// Runs ShowMultipleChoice on the game.
	/// </summary>
	public class ShowMultipleChoiceAction : Action
	{
		public override void run()
		{
			Game.ShowMultipleChoice();
		}
	}
}
