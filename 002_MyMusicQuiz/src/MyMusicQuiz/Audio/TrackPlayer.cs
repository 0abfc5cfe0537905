namespace MyMusicQuiz.Audio
{
	using System;
	using System.Threading;

	/// <summary>
	/// Plays one clip with its own media player and stops it after the clip's Duration.
	/// </summary>
	public class TrackPlayer
	{
		private readonly IMediaPlayer mediaPlayer = MediaPlayerFactory.GetMediaPlayer();
		private Timer stopTimer;
		private int volume = 50;

		/// <summary>
		/// Raised when the clip has played its Duration.
		/// </summary>
		public event EventHandler Finished;

		public bool Playing { get; private set; }

		public void Play(TrackPlayProperties properties)
		{
			lock (this.mediaPlayer)
			{
				this.Stop();
				this.mediaPlayer.TrackProperties = properties;
				this.mediaPlayer.PrimeTrack();
				this.mediaPlayer.Play();
				this.Playing = true;
				this.stopTimer = new Timer(this.Finish);
				this.stopTimer.Change((int)(properties.Duration * 1000), Timeout.Infinite);
			}
		}

		public void Stop()
		{
			lock (this.mediaPlayer)
			{
				if (this.stopTimer != null)
				{
					this.stopTimer.Dispose();
					this.stopTimer = null;
				}
				this.mediaPlayer.Stop();
				this.Playing = false;
			}
		}

		public void Volume(int change)
		{
			this.volume = Math.Max(0, Math.Min(100, this.volume + change));
			this.mediaPlayer.Volume(this.volume);
		}

		private void Finish(object timer)
		{
			lock (this.mediaPlayer)
			{
				// A timer of a clip that was played again or stopped since has nothing to finish.
				if (timer != this.stopTimer)
				{
					return;
				}
				this.Stop();
			}
			this.Finished?.Invoke(this, EventArgs.Empty);
		}
	}
}
