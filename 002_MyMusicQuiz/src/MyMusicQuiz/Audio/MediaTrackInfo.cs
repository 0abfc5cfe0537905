/*
 * Holds one track's place and details: which playlist and 0-based index it comes from, plus its
 * length, name, artist and album.
 */
namespace MyMusicQuiz.Audio
{
	public class MediaTrackInfo
	{
		private string playlistName;
		private int trackNumber;
		private double length;
		private string name;
		private string artist;
		private string album;

		public string PlaylistName
		{
			get { return this.playlistName; }
			set { this.playlistName = value; }
		}

		public int TrackNumber
		{
			get { return this.trackNumber; }
			set { this.trackNumber = value; }
		}

		/// <summary>
		/// MSMediaPlayer fills this from the player's media duration, in seconds.
		/// </summary>
		public double Length
		{
			get { return this.length; }
			set { this.length = value; }
		}

		public string Name
		{
			get { return this.name; }
			set { this.name = value; }
		}

		public string Artist
		{
			get { return this.artist; }
			set { this.artist = value; }
		}

		public string Album
		{
			get { return this.album; }
			set { this.album = value; }
		}
	}
}
