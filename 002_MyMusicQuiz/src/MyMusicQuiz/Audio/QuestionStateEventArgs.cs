namespace MyMusicQuiz.Audio
{
	using System;
	using System.Collections.Generic;

	/// <summary>
	/// Carries the new state, the right and wrong track lists, and any exception raised.
	/// </summary>
	public class QuestionStateEventArgs
	{
		private QuestionPlayer.QuestionStates state;
		public List<MediaTrackInfo> trackInfoList;
		public List<MediaTrackInfo> wrongTrackList;
		private Exception questionException;

		public QuestionPlayer.QuestionStates State { get; }

		public Exception QuestionException { get; }
	}
}
