/*
 * Holds an answer index from construction and passes it to the game's ToggleIncorrectAnswer when
 * run.
 */
namespace MyMusicQuiz.Actions
{
	using System;

	public class ToggleIncorrectAnswerAction : Action
	{
		private int answerIndex;

		public ToggleIncorrectAnswerAction(int answerIndex)
		{
			this.answerIndex = answerIndex;
		}

		public override void run()
		{
			Game.ToggleIncorrectAnswer(this.answerIndex);
		}
	}
}
