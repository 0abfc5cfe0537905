namespace MyMusicQuiz.Actions
{
	using System;

	/// <summary>
	/// Concrete action type with no members of its own here.
	/// </summary>
	public class ContinueAction : Action
	{
		public override void run()
		{
		}
	}
}
