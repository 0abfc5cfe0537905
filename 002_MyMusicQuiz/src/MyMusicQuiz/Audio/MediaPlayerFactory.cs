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

		public static string PlayerType
		{
			get { return playerType; }
			set { playerType = value; }
		}

		public static string InfoType
		{
			get { return infoType; }
			set { infoType = value; }
		}

		/// <summary>
		/// A new player of PlayerType.
		/// </summary>
		public static IMediaPlayer GetMediaPlayer()
		{
			return (IMediaPlayer)System.Activator.CreateInstance(System.Type.GetType(playerType, true));
		}

		/// <summary>
		/// The one media info of InfoType, made on the first call.
		/// </summary>
		public static IMediaInfo GetMediaInfo()
		{
			if (mediaInfo == null)
			{
				mediaInfo = (IMediaInfo)System.Activator.CreateInstance(System.Type.GetType(infoType, true));
			}
			return mediaInfo;
		}
	}
}
