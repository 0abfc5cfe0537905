using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using MyMusicQuiz.Audio;
using MyMusicQuiz.Structure;
using WMPLib;
using Xunit;

public class AudioTests
{
	private readonly IMediaInfo info;

	public AudioTests()
	{
		Library.Ensure();
		this.info = MediaPlayerFactory.GetMediaInfo();
	}

	[Fact]
	public void LibraryGivesPlaylistsAndTracks()
	{
		this.info.CreatePlaylistFromPath("Eighties", Library.Eighties);
		Assert.Contains("Eighties", this.info.AvailablePlaylists);
		PlayList eighties = this.info.GetPlaylist(StructureElement.PlaylistType.Playlist, "Eighties");
		MediaTrackInfo track = this.info.TrackInfo(eighties, 1);
		Assert.Equal(new object[] { 2, "Bravo", "Bob", "Album of Bob", 1 }, new object[] { eighties.TrackCount, track.Name, track.Artist, track.Album, track.TrackNumber });
		Assert.Equal(2, track.Length, 1);
		Assert.Equal(5, this.info.GetPlaylist(StructureElement.PlaylistType.AllMusic, null).TrackCount);
		PlayList nineties = this.info.GetPlaylist(StructureElement.PlaylistType.Years, "1990-1999");
		Assert.Equal(new[] { "Charlie", "Delta" }, new[] { 0, 1 }.Select(n => this.info.TrackInfo(nineties, n).Name));
		this.info.DeletePlaylist("Eighties");
		Assert.DoesNotContain("Eighties", this.info.AvailablePlaylists);
		Assert.Throws<ArgumentException>(() => this.info.GetPlaylist(StructureElement.PlaylistType.Playlist, "Eighties"));
	}

	[Fact]
	public void PlayerPrimesPlaysAndStopsTheTrack()
	{
		PlayList all = this.info.GetPlaylist(StructureElement.PlaylistType.AllMusic, null);
		Assert.Equal(new[] { typeof(MSMediaPlayer).FullName, typeof(MSMediaPlayer).FullName }, new[] { MediaPlayerFactory.PlayerType, MediaPlayerFactory.InfoType });
		IMediaPlayer player = MediaPlayerFactory.GetMediaPlayer();
		WindowsMediaPlayer wmp = (WindowsMediaPlayer)typeof(MSMediaPlayer).GetField("player", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(player);
		player.TrackProperties = new TrackPlayProperties { Track = this.info.TrackInfo(all, 2), StartPosition = 0.5, Rate = -1 };
		player.PrimeTrack();
		player.Play();
		player.Volume(80);
		Assert.Equal(new object[] { Library.Music + "/Echo.wav", 0.5, -1.0, true, 80 }, new object[] { wmp.URL, wmp.currentPosition, wmp.rate, wmp.playing, wmp.volume });
		player.Stop();
		Assert.False(wmp.playing);
	}

	[Fact]
	public void PlaylistPicksTracksInOrderAndWithoutRepeats()
	{
		PlayList playlist = new PlayList(StructureElement.PlaylistType.AllMusic, "all", 3);
		Assert.Equal(new[] { 0, 1, 2, 0 }, Enumerable.Range(0, 4).Select(i => playlist.NextSequentialTrackNumber));
		playlist = new PlayList(StructureElement.PlaylistType.AllMusic, "all", 20);
		// 0.85 of 20 tracks: the first 17 picks are all different, then the used ones are forgotten.
		List<int> picks = Enumerable.Range(0, 17).Select(i => playlist.NextRandomTrackNumber).ToList();
		Assert.Equal(17, picks.Distinct().Count(n => n >= 0 && n < 20));
	}

	[Fact]
	public void QuestionPlaysItsClipsAndTellsTheAudit()
	{
		QuestionPlayer questionPlayer = new QuestionPlayer();
		List<QuestionAuditEventArgs> audits = new List<QuestionAuditEventArgs>();
		QuestionStateEventArgs last = null;
		ManualResetEvent idle = new ManualResetEvent(false);
		questionPlayer.QuestionAudit += (sender, e) => audits.Add(e);
		questionPlayer.QuestionState += (sender, e) =>
		{
			last = e;
			if (e.State == QuestionPlayer.QuestionStates.IDLE)
			{
				idle.Set();
			}
		};
		StructureElement round = new StructureElement { NumQuestions = 3, Order = StructureElement.TrackOrder.Sequential, PlayPosition = StructureElement.SoundbitePosition.Start, Duration = 1, DoubleClips = 1, Faster = 1 };
		PlayList all = this.info.GetPlaylist(StructureElement.PlaylistType.AllMusic, null);
		questionPlayer.PlayQuestion(round, all, 0);
		Assert.Equal(QuestionPlayer.QuestionStates.PLAYING, last.State);
		Assert.Equal(new[] { "Charlie", "Delta" }, last.trackInfoList.Select(t => t.Name));
		questionPlayer.PlayLonger();
		questionPlayer.PlayEasier();
		Assert.Single(last.trackInfoList);
		questionPlayer.PlayOriginal();
		Assert.Equal(2, last.trackInfoList.Count);
		Assert.True(idle.WaitOne(5000));
		questionPlayer.ChooseWrongTracks(3);
		Assert.Equal(3, last.wrongTrackList.Select(t => t.Name).Except(new[] { "Charlie", "Delta" }).Count());
		questionPlayer.PlayQuestion(round, all, 1);
		Assert.Equal(1.5, audits.Last().TrackAuditList.Single().PlayProperties.Rate);
		questionPlayer.Stop();
		Assert.Equal(QuestionPlayer.QuestionStates.IDLE, last.State);
		Assert.Equal(new[] { 0, 2, 5, 6, 0, 7 }, audits.Select(a => (int)a.AuditEvent));
		Assert.Equal(new[] { 1.0, 2.0, 2.0, 1.0, 1.0, 1.0 }, audits.Select(a => a.TrackAuditList[0].PlayProperties.Duration));
	}

	[Fact]
	public void QuestionOfAnEmptyPlaylistEndsInError()
	{
		QuestionPlayer questionPlayer = new QuestionPlayer();
		QuestionStateEventArgs last = null;
		questionPlayer.QuestionState += (sender, e) => last = e;
		questionPlayer.PlayQuestion(new StructureElement { Duration = 1 }, this.info.GetPlaylist(StructureElement.PlaylistType.Years, "1900-1909"), 0);
		Assert.Equal(QuestionPlayer.QuestionStates.ERROR, last.State);
		Assert.NotNull(last.QuestionException);
	}
}
