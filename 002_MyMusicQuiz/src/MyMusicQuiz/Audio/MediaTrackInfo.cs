namespace MyMusicQuiz.Audio
{
	public class MediaTrackInfo
	{
		private string playlistName;
		private int trackNumber;
		/// <summary>
		/// Length is a double, holding fractional units.
		/// </summary>
		private double length;
		private string name;
		private string artist;
		private string album;

		public string PlaylistName { get; set; }

		public int TrackNumber { get; set; }

		public double Length { get; set; }

		public string Name { get; set; }

		public string Artist { get; set; }

		public string Album { get; set; }
	}
}
