/*
 * Describes one playlist by type, name and track count, and hands out 0-based track numbers either
 * at random without repeats or in order. Both ways record the number they return in currentTrack,
 * so a sequential call continues from the last random pick.
 */
namespace MyMusicQuiz.Audio
{
	using log4net;
	using System;
	using System.Collections.Generic;
	using System.Reflection;
	using MyMusicQuiz.Structure;

	public class PlayList
	{
		private const double TrackFactor = 0.85;
		private static readonly ILog log;
		private MyMusicQuiz.Structure.StructureElement.PlaylistType type;
		private string name;
		private int? currentTrack;
		private int trackCount;
		private Dictionary<int, object> usedTracks;
		private Random random;

		static PlayList()
		{
			log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
		}

		public PlayList(StructureElement.PlaylistType type, string name, int trackCount)
		{
			this.type = type;
			this.name = name;
			this.trackCount = trackCount;
			this.usedTracks = new Dictionary<int, object>();
			this.random = new Random();
		}

		public MyMusicQuiz.Structure.StructureElement.PlaylistType Type
		{
			get { return this.type; }
			set { this.type = value; }
		}

		public string Name
		{
			get { return this.name; }
			set { this.name = value; }
		}

		public int TrackCount
		{
			get { return this.trackCount; }
			set { this.trackCount = value; }
		}

		/// <summary>
		/// A track not used yet; the used ones are forgotten once TrackFactor of the tracks were used.
		/// </summary>
		public int NextRandomTrackNumber
		{
			get
			{
				// With 20 tracks, the used set is cleared once it holds 17 (20 × 0.85), so the
				// loop below always has unused numbers to find.
				if (this.usedTracks.Count >= this.trackCount * TrackFactor)
				{
					this.usedTracks.Clear();
				}
				int track;
				do
				{
					track = this.random.Next(this.trackCount);
				}
				while (this.usedTracks.ContainsKey(track));
				this.usedTracks[track] = null;
				this.currentTrack = track;
				return track;
			}
		}

		/// <summary>
		/// The track after the current one, starting again after the last.
		/// </summary>
		public int NextSequentialTrackNumber
		{
			get
			{
				// With 5 tracks, a null current gives 0, a current of 2 gives 3, and 4 wraps to 0.
				this.currentTrack = this.currentTrack == null || this.currentTrack + 1 >= this.trackCount ? 0 : this.currentTrack + 1;
				return this.currentTrack.Value;
			}
		}
	}
}
