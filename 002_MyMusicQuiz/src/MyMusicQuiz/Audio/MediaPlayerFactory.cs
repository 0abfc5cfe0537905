namespace MyMusicQuiz.Audio
{
	public class MediaPlayerFactory
	{
		private static string playerType;
		private static string infoType;
		private static IMediaInfo mediaInfo;

		static MediaPlayerFactory()
		{
			// Both roles default to the same WMP-based class, named as a type string.
			playerType = "MyMusicQuiz.Audio.MSMediaPlayer";
			infoType = "MyMusicQuiz.Audio.MSMediaPlayer";
			mediaInfo = null;
		}

		/// <summary>
		/// Auto-properties keep their own storage, so they do not read the fields set in the static
		/// constructor.
		/// </summary>
		public static string PlayerType { get; set; }

		public static string InfoType { get; set; }
	}
}
