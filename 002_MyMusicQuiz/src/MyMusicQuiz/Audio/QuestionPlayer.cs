namespace MyMusicQuiz.Audio
{
	using log4net;
	using System;
	using System.Collections.Generic;
	using System.Reflection;
	using System.Threading;

	public class QuestionPlayer
	{
		private static readonly ILog log;
		private List<MediaTrackInfo> trackInfoList;
		private List<MediaTrackInfo> wrongTrackList;
		private List<TrackPlayer> trackPlayers;
		private List<TrackPlayProperties> playProperties;
		/// <summary>
		/// Kept beside playProperties so a clip can be restored to its first settings.
		/// </summary>
		private List<TrackPlayProperties> originalPlayProperties;
		private bool active;
		private QuestionStates state;
		private IMediaInfo mediaInfo;
		private Random random;
		/// <summary>
		/// Mutex serialises access to the players and state across threads.
		/// </summary>
		private Mutex mutex;
		private QuestionStateEventHandler questionStateHandler;
		private QuestionAuditEventHandler questionAuditHandler;

		static QuestionPlayer()
		{
			log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
		}

		public List<TrackPlayer> TrackPlayers { get; }

		public IMediaInfo MediaInfo { get; set; }

		public event QuestionStateEventHandler QuestionState;

		public event QuestionAuditEventHandler QuestionAudit;

		/// <summary>
		/// Numeric values matter to anything that stores or compares these codes.
		/// </summary>
		public enum QuestionAuditEvents
		{
			PLAYED = 0,
			PLAYED_AGAIN = 1,
			PLAYED_LONGER = 2,
			PLAYED_AT_START = 3,
			PLAYED_WHOLE = 4,
			PLAYED_EASIER = 5,
			PLAYED_ORIGINAL = 6,
			STOPPED = 7
		}

		/// <summary>
		/// Flags enum with power-of-two values so states can be combined, such as PLAYING and ERROR
		/// giving 6.
		/// </summary>
		[Flags]
		public enum QuestionStates
		{
			IDLE = 1,
			PLAYING = 2,
			ERROR = 4
		}
	}
}
