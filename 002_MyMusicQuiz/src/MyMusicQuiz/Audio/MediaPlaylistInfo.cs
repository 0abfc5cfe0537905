/*
 * Holds a playlist's name and track count as plain settable properties, with no checks.
 */
namespace MyMusicQuiz.Audio
{
	public class MediaPlaylistInfo
	{
		private string playlistName;
		private int numTracks;

		public string PlaylistName
		{
			get { return this.playlistName; }
			set { this.playlistName = value; }
		}

		public int NumTracks
		{
			get { return this.numTracks; }
			set { this.numTracks = value; }
		}
	}
}
