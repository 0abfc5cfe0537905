namespace MyMusicQuiz.Audio
{
	public class MediaPlaylistInfo
	{
		private string playlistName;
		private int numTracks;

		public string PlaylistName { get; set; }

		public int NumTracks { get; set; }
	}
}
