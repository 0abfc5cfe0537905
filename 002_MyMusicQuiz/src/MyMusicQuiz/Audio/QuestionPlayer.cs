/*
 * Plays each quiz question as one or two clips through TrackPlayer objects and reports what
 * happened through two events. Every play command goes through Run under a mutex. Run stops all
 * players, applies the command's change to the clip lists, and starts one player per clip. It then
 * raises QuestionAudit with copies of the clip settings and QuestionState with copies of the track
 * lists. PlayQuestion's settings are also copied into originalPlayProperties, which the other
 * commands leave alone so that PlayOriginal can undo them. TrackFinished returns the state to IDLE
 * once every player has stopped, and an exception in any command goes to Fail, which reports ERROR
 * together with the exception.
 */
namespace MyMusicQuiz.Audio
{
	using log4net;
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using MyMusicQuiz.Structure;
	using System.Reflection;
	using System.Threading;

	public class QuestionPlayer
	{
		private static readonly ILog log;
		private List<MediaTrackInfo> trackInfoList;
		private List<MediaTrackInfo> wrongTrackList;
		private List<TrackPlayer> trackPlayers;
		private List<TrackPlayProperties> playProperties;
		private List<TrackPlayProperties> originalPlayProperties;
		/// <summary>
		/// True from a started play until Stop, a failure or the end of every clip; TrackFinished
		/// checks it so that IDLE is raised only once.
		/// </summary>
		private bool active;
		private QuestionStates state;
		private IMediaInfo mediaInfo;
		private Random random;
		/// <summary>
		/// A Mutex can be re-entered by the thread holding it, so a handler called during Run may
		/// call back into this player on the same thread.
		/// </summary>
		private Mutex mutex;
		private QuestionStateEventHandler questionStateHandler;
		private QuestionAuditEventHandler questionAuditHandler;

		static QuestionPlayer()
		{
			log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
		}

		public QuestionPlayer()
		{
			this.trackInfoList = new List<MediaTrackInfo>();
			this.wrongTrackList = new List<MediaTrackInfo>();
			this.trackPlayers = new List<TrackPlayer>();
			this.playProperties = new List<TrackPlayProperties>();
			this.originalPlayProperties = new List<TrackPlayProperties>();
			this.state = QuestionStates.IDLE;
			this.mediaInfo = MediaPlayerFactory.GetMediaInfo();
			this.random = new Random();
			this.mutex = new Mutex();
		}

		public List<TrackPlayer> TrackPlayers
		{
			get { return this.trackPlayers; }
		}

		public IMediaInfo MediaInfo
		{
			get { return this.mediaInfo; }
			set { this.mediaInfo = value; }
		}

		public event QuestionStateEventHandler QuestionState
		{
			add { this.questionStateHandler += value; }
			remove { this.questionStateHandler -= value; }
		}

		public event QuestionAuditEventHandler QuestionAudit
		{
			add { this.questionAuditHandler += value; }
			remove { this.questionAuditHandler -= value; }
		}

		/// <summary>
		/// Plays question number question (0-based) of the round: in a round the first DoubleClips
		/// questions play two tracks at once, the next Reverse ones reversed, then Faster faster and
		/// Slower slower.
		/// </summary>
		public void PlayQuestion(StructureElement round, PlayList playlist, int question)
		{
			this.Run(QuestionAuditEvents.PLAYED, delegate
			{
				this.trackInfoList.Clear();
				this.wrongTrackList.Clear();
				this.playProperties.Clear();
				this.originalPlayProperties.Clear();
				// With DoubleClips 2, Reverse 1, Faster 2 and Slower 1: questions 0 and 1 have
				// negative effects and play two clips at rate 1, question 2 plays reversed at -1,
				// questions 3 and 4 play at 1.5, question 5 at 0.75, and question 6 onward at 1.
				int effect = question - round.DoubleClips;
				double rate = effect < 0 ? 1 : effect < round.Reverse ? -1 : effect < round.Reverse + round.Faster ? 1.5 : effect < round.Reverse + round.Faster + round.Slower ? 0.75 : 1;
				for (int clip = 0; clip < (effect < 0 ? 2 : 1); clip++)
				{
					// Each clip makes its own draw from the playlist, so a double clip takes two
					// successive track numbers.
					int number = round.Order == StructureElement.TrackOrder.Sequential ? playlist.NextSequentialTrackNumber : playlist.NextRandomTrackNumber;
					MediaTrackInfo track = this.mediaInfo.TrackInfo(playlist, number);
					TrackPlayProperties properties = new TrackPlayProperties { Track = track, Duration = round.Duration, Rate = rate };
					if (round.PlayPosition == StructureElement.SoundbitePosition.Random)
					{
						// The start falls between 0 and Length minus Duration, so the clip fits in
						// the track: a length of 200 with Duration 4 starts below 196, and a track
						// no longer than Duration starts at 0.
						properties.StartPosition = this.random.NextDouble() * Math.Max(0, track.Length - round.Duration);
					}
					this.trackInfoList.Add(track);
					this.playProperties.Add(properties);
					// The copy kept here is what PlayOriginal restores from.
					this.originalPlayProperties.Add(properties.Copy());
				}
			});
		}

		public void PlayAgain()
		{
			this.Run(QuestionAuditEvents.PLAYED_AGAIN, delegate { });
		}

		public void PlayLonger()
		{
			// Duration doubles on every call, from 4 to 8 to 16, until PlayOriginal restores it.
			this.Run(QuestionAuditEvents.PLAYED_LONGER, delegate { this.playProperties.ForEach(p => p.Duration *= 2); });
		}

		public void PlayAtStart()
		{
			this.Run(QuestionAuditEvents.PLAYED_AT_START, delegate { this.playProperties.ForEach(p => p.StartPosition = 0); });
		}

		public void PlayWholeTrack()
		{
			this.Run(QuestionAuditEvents.PLAYED_WHOLE, delegate
			{
				this.playProperties.ForEach(p =>
				{
					p.StartPosition = 0;
					p.Duration = p.Track.Length;
				});
			});
		}

		/// <summary>
		/// One track at the normal rate.
		/// </summary>
		public void PlayEasier()
		{
			this.Run(QuestionAuditEvents.PLAYED_EASIER, delegate
			{
				// Keeps only the first clip; with no clips, RemoveRange throws and Run reports
				// ERROR.
				this.playProperties.RemoveRange(1, this.playProperties.Count - 1);
				this.trackInfoList.RemoveRange(1, this.trackInfoList.Count - 1);
				this.playProperties[0].Rate = 1;
			});
		}

		public void PlayOriginal()
		{
			this.Run(QuestionAuditEvents.PLAYED_ORIGINAL, delegate
			{
				// The originals are copied again rather than shared, so later commands edit only
				// the copies; rebuilding trackInfoList brings back any clip that PlayEasier
				// removed.
				this.playProperties = this.originalPlayProperties.ConvertAll(p => p.Copy());
				this.trackInfoList = this.originalPlayProperties.ConvertAll(p => p.Track);
			});
		}

		public void Stop()
		{
			this.Run(QuestionAuditEvents.STOPPED, delegate { });
		}

		/// <summary>
		/// Passes the change to every player, including players that have no clip, and runs outside
		/// the mutex.
		/// </summary>
		public void Volume(int change)
		{
			this.trackPlayers.ForEach(p => p.Volume(change));
		}

		/// <summary>
		/// Chooses count tracks of all music, other than the question's, as the wrong answers of a
		/// multiple choice.
		/// </summary>
		public void ChooseWrongTracks(int count)
		{
			this.mutex.WaitOne();
			try
			{
				this.wrongTrackList.Clear();
				PlayList all = this.mediaInfo.GetPlaylist(StructureElement.PlaylistType.AllMusic, null);
				// Walks every track of the library in random order and keeps the first count
				// tracks whose names differ from the question's tracks and from those already
				// kept; fewer are kept when too few names qualify.
				foreach (int number in Enumerable.Range(0, all.TrackCount).OrderBy(n => this.random.Next()))
				{
					MediaTrackInfo track = this.mediaInfo.TrackInfo(all, number);
					if (this.wrongTrackList.Count < count && !this.trackInfoList.Concat(this.wrongTrackList).Any(t => t.Name == track.Name))
					{
						this.wrongTrackList.Add(track);
					}
				}
				// Only the state event is raised here, and the players keep playing.
				this.RaiseState(null);
			}
			catch (Exception e)
			{
				this.Fail(e);
			}
			finally
			{
				this.mutex.ReleaseMutex();
			}
		}

		/// <summary>
		/// Makes the change to the clips, then plays them (or, for STOPPED, stops them) and tells
		/// the audit and the new state; a failure gives the ERROR state with its exception.
		/// </summary>
		private void Run(QuestionAuditEvents auditEvent, System.Action change)
		{
			this.mutex.WaitOne();
			try
			{
				// Stopping first keeps a new clip from overlapping one that is still playing.
				this.trackPlayers.ForEach(p => p.Stop());
				change();
				this.active = auditEvent != QuestionAuditEvents.STOPPED;
				if (this.active)
				{
					// Any play command issued before the first PlayQuestion finds no clips and
					// ends here in ERROR.
					if (this.playProperties.Count == 0)
					{
						throw new InvalidOperationException("No question has been played");
					}
					// Players are added to match the number of clips and are never removed; an
					// extra player left over from a double clip stays stopped.
					while (this.trackPlayers.Count < this.playProperties.Count)
					{
						TrackPlayer trackPlayer = new TrackPlayer();
						trackPlayer.Finished += this.TrackFinished;
						this.trackPlayers.Add(trackPlayer);
					}
					for (int i = 0; i < this.playProperties.Count; i++)
					{
						this.trackPlayers[i].Play(this.playProperties[i]);
					}
				}
				this.state = this.active ? QuestionStates.PLAYING : QuestionStates.IDLE;
				List<TrackAuditInfo> audit = this.playProperties.ConvertAll(p => new TrackAuditInfo { PlayProperties = p.Copy(), TrackInfo = p.Track });
				this.questionAuditHandler?.Invoke(this, new QuestionAuditEventArgs(auditEvent, audit));
				this.RaiseState(null);
			}
			catch (Exception e)
			{
				this.Fail(e);
			}
			finally
			{
				this.mutex.ReleaseMutex();
			}
		}

		private void TrackFinished(object sender, EventArgs e)
		{
			this.mutex.WaitOne();
			try
			{
				// A finished event that arrives after Stop or a failure finds active false and
				// changes nothing.
				if (this.active && this.trackPlayers.TrueForAll(p => !p.Playing))
				{
					this.active = false;
					this.state = QuestionStates.IDLE;
					this.RaiseState(null);
				}
			}
			finally
			{
				this.mutex.ReleaseMutex();
			}
		}

		private void Fail(Exception e)
		{
			log.Error("Question failed", e);
			this.active = false;
			this.trackPlayers.ForEach(p => p.Stop());
			this.state = QuestionStates.ERROR;
			this.RaiseState(e);
		}

		private void RaiseState(Exception e)
		{
			// New lists are built so that handlers cannot change the player's own lists.
			this.questionStateHandler?.Invoke(this, new QuestionStateEventArgs(this.state, new List<MediaTrackInfo>(this.trackInfoList), new List<MediaTrackInfo>(this.wrongTrackList), e));
		}

		public enum QuestionAuditEvents
		{
			PLAYED = 0,
			PLAYED_AGAIN = 1,
			PLAYED_LONGER = 2,
			PLAYED_AT_START = 3,
			PLAYED_WHOLE = 4,
			PLAYED_EASIER = 5,
			PLAYED_ORIGINAL = 6,
			STOPPED = 7
		}

		[Flags]
		public enum QuestionStates
		{
			IDLE = 1,
			PLAYING = 2,
			ERROR = 4
		}
	}
}
