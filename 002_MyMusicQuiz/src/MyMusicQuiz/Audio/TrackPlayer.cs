namespace MyMusicQuiz.Audio
{
	/// <summary>
	/// Plays one clip with its own media player.
	/// </summary>
	public class TrackPlayer
	{
	}
}
