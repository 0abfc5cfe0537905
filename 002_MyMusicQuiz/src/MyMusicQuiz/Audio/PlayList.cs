namespace MyMusicQuiz.Audio
{
	using log4net;
	using System;
	using System.Collections.Generic;
	using System.Reflection;
	using MyMusicQuiz.Structure;

	public class PlayList
	{
		/// <summary>
		/// Scaling factor applied to track counts when picking tracks.
		/// </summary>
		private const double TrackFactor = 0.85;
		private static readonly ILog log;
		private MyMusicQuiz.Structure.StructureElement.PlaylistType type;
		private string name;
		/// <summary>
		/// Nullable, so no track has been chosen yet until it is set.
		/// </summary>
		private int? currentTrack;
		private int trackCount;
		/// <summary>
		/// Keys record track numbers already used; values are ignored.
		/// </summary>
		private Dictionary<int, object> usedTracks;
		private Random random;

		static PlayList()
		{
			log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
		}

		public MyMusicQuiz.Structure.StructureElement.PlaylistType Type { get; set; }

		public string Name { get; set; }

		public int TrackCount { get; set; }

		public int NextRandomTrackNumber { get; }

		public int NextSequentialTrackNumber { get; }
	}
}
