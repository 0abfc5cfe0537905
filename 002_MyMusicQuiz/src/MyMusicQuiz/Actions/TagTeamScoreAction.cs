/*
 * Holds a team number from construction and hands it to the game's TagTeamScore when run.
 */
namespace MyMusicQuiz.Actions
{
	using System;

	public class TagTeamScoreAction : Action
	{
		private int teamNumber;

		public TagTeamScoreAction(int teamNumber)
		{
			this.teamNumber = teamNumber;
		}

		public override void run()
		{
			Game.TagTeamScore(this.teamNumber);
		}
	}
}
