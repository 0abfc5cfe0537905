namespace MyMusicQuiz.Actions
{
	using System;

	/// <summary>
	/// Action type with no members of its own here.
	/// </summary>
	public class ReadyAction : Action
	{
		public override void run()
		{
		}
	}
}
