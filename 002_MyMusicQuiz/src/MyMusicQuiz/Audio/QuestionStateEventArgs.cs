/*
 * Carries a question state, the question's tracks, the wrong-answer tracks and an exception to
 * state handlers.
 */
namespace MyMusicQuiz.Audio
{
	using System;
	using System.Collections.Generic;

	public class QuestionStateEventArgs
	{
		private QuestionPlayer.QuestionStates state;
		public List<MediaTrackInfo> trackInfoList;
		public List<MediaTrackInfo> wrongTrackList;
		/// <summary>
		/// QuestionPlayer passes an exception only with the ERROR state; otherwise it is null.
		/// </summary>
		private Exception questionException;

		public QuestionStateEventArgs(QuestionPlayer.QuestionStates state, List<MediaTrackInfo> trackInfoList, List<MediaTrackInfo> wrongTrackList, Exception questionException)
		{
			this.state = state;
			this.trackInfoList = trackInfoList;
			this.wrongTrackList = wrongTrackList;
			this.questionException = questionException;
		}

		public QuestionPlayer.QuestionStates State
		{
			get { return this.state; }
		}

		public Exception QuestionException
		{
			get { return this.questionException; }
		}
	}
}
