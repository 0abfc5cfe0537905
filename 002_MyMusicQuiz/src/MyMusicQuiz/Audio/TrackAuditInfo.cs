/*
 * Pairs one clip's play settings with its track for an audit.
 */
namespace MyMusicQuiz.Audio
{
	public class TrackAuditInfo
	{
		public TrackPlayProperties PlayProperties;
		public MediaTrackInfo TrackInfo;
	}
}
