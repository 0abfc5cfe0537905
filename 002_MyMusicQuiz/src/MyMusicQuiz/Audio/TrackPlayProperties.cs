namespace MyMusicQuiz.Audio
{
	/// <summary>
	/// How one clip of a track is played.
	/// </summary>
	public class TrackPlayProperties
	{
	}
}
