namespace MyMusicQuiz.Actions
{
	using System;

	/// <summary>
	/// Runs ReduceComplexity on the game.
	/// </summary>
	public class ReduceComplexityAction : Action
	{
		public override void run()
		{
			Game.ReduceComplexity();
		}
	}
}
