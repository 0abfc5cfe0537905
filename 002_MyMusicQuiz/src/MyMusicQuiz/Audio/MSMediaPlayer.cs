namespace MyMusicQuiz.Audio
{
	using Lorroro.Services;
	using log4net;
	using System.Collections.Generic;
	using System.Reflection;
	using System.Runtime.InteropServices;
	using System.Threading;
	using WMPLib;

	public class MSMediaPlayer : IService, IMediaInfo, IMediaPlayer
	{
		/// <summary>
		/// Attribute name used to read a playlist's type.
		/// </summary>
		private const string PlaylistTypeAttribute = "PlaylistType";
		private static readonly ILog log;
		private WindowsMediaPlayer player;
		private TrackPlayProperties trackProperties;
		private Dictionary<string, IWMPPlaylist> mediaPlaylists;
		private Dictionary<string, PlayList> playLists;
		private string[] primaryNames;
		private string[] secondaryNames;
		/// <summary>
		/// Signalled to release threads waiting for the player to be ready.
		/// </summary>
		private ManualResetEvent readyEvent;

		/// <summary>
		/// Native kernel32 call that sets the process error mode.
		/// </summary>
		[DllImport("kernel32.dll", EntryPoint = "SetErrorMode")]
		private static extern uint SetErrorMode(uint mode);

		static MSMediaPlayer()
		{
			log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
		}

		public TrackPlayProperties TrackProperties
		{
			set
			{
				this.trackProperties = value;
			}
		}

		public List<string> AvailablePlaylists { get; }

		public PlayList GetPlaylist(Structure.StructureElement.PlaylistType type, string playlistName)
		{
			throw new System.NotImplementedException();
		}

		public MediaTrackInfo TrackInfo(PlayList playlist, int track)
		{
			throw new System.NotImplementedException();
		}

		public void CreatePlaylistFromPath(string playlistName, string path)
		{
			throw new System.NotImplementedException();
		}

		public void DeletePlaylist(string playlistName)
		{
			throw new System.NotImplementedException();
		}

		public void PrimeTrack()
		{
			throw new System.NotImplementedException();
		}

		public void Play()
		{
			throw new System.NotImplementedException();
		}

		public void Stop()
		{
			throw new System.NotImplementedException();
		}

		public void Volume(int level)
		{
			throw new System.NotImplementedException();
		}

		public void Dispose()
		{
			throw new System.NotImplementedException();
		}
	}
}
