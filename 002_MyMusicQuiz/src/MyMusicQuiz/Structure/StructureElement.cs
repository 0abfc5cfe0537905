namespace MyMusicQuiz.Structure
{
	/// <summary>
	/// One round of a quiz: where its tracks come from and how its clips are played.
	/// </summary>
	public class StructureElement
	{
		public PlaylistType Type { get; set; }
		public string PlaylistName { get; set; }
		public int NumQuestions { get; set; }
		public TrackOrder Order { get; set; }
		public SoundbitePosition PlayPosition { get; set; }
		public int Duration { get; set; }
		public int DoubleClips { get; set; }
		public int Reverse { get; set; }
		public int Faster { get; set; }
		public int Slower { get; set; }

		public enum PlaylistType
		{
			AllMusic,
			Playlist,
			Years
		}

		public enum TrackOrder
		{
			Random,
			Sequential
		}

		public enum SoundbitePosition
		{
			Random,
			Start
		}
	}
}
