/*
 * Holds a volume change amount and hands it to the game's VolumeChange when run.
 */
namespace MyMusicQuiz.Actions
{
	using System;

	public class VolumeChangeAction : Action
	{
		private int volumeChange;

		public VolumeChangeAction(int volumeChange)
		{
			this.volumeChange = volumeChange;
		}

		public override void run()
		{
			Game.VolumeChange(this.volumeChange);
		}
	}
}
