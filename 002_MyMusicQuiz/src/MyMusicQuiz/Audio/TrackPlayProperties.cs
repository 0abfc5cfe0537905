namespace MyMusicQuiz.Audio
{
	/// <summary>
	/// How one clip of a track is played: from StartPosition for Duration seconds at Rate (1 normal,
	/// 1.5 faster, 0.75 slower, -1 reversed).
	/// </summary>
	public class TrackPlayProperties
	{
		public MediaTrackInfo Track { get; set; }
		public double StartPosition { get; set; }
		public double Duration { get; set; }
		public double Rate { get; set; } = 1;

		public TrackPlayProperties Copy()
		{
			return (TrackPlayProperties)this.MemberwiseClone();
		}
	}
}
