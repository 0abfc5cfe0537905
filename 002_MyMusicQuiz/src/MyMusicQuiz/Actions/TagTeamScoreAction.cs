namespace MyMusicQuiz.Actions
{
	using System;

	public class TagTeamScoreAction : Action
	{
		/// <summary>
		/// Identifies which team the score applies to.
		/// </summary>
		private int teamNumber;

		public override void run()
		{
		}
	}
}
